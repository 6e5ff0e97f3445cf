/*
 * Partial form logic for a collection screen. When the form is shown, it loads the language file
 * and lays out and styles three centred panels. Depending on the title text and a stored setting,
 * it may also trigger the cash button. Picking a document type fills the cash-register combo from
 * a query result. The icon buttons record which control the cash and POS buttons later pass to the
 * keyboard-shortcut routine. Two print buttons send the receipt header and barcode rows to the
 * report printer.
 */
#pragma warning disable IDE0090 // 'new RoundCorner()' can be simplified
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0168 // Değişken tanımlandı fakat hiç kullanılmadı.
#pragma warning disable CS0162 // Erişilemeyen kod algılandı
#pragma warning disable IDE0052 // Kullanılmayan özel üyeleri kaldırın
#pragma warning disable 414
#region Imported Namespaces
//-----------------------------------------------------------------------

using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport.Export.PDF;
using static FastReport.Table.TableDataSource;
using FastReport.DevComponents.DotNetBar;
using FastReport;
using FastReport.Utils;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using POS.Content.Entities.Entity;
using dalreRex.Check;
using dravoZo;
using System.Windows.Forms.Design;
using PopCalc;
using System.Net.Http;
using CheckBox = System.Windows.Forms.CheckBox;
using CheckBoxRenderer = System.Windows.Forms.CheckBoxRenderer;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
//-----------------------------------------------------------------------
#endregion

namespace dalreRex
{
    public partial class frmCariTahsilat : Form
    {
        #region Global Variables 
        /// <summary>
        /// Searches only the direct children of Parent, not nested containers. It returns the first
        /// control whose Name matches exactly, or null if there is no match or Parent has no
        /// children.
        /// </summary>
        protected Control FindControl(Control Parent, string name)
        {
            Control foundControl = null;
            for (var i = 0; i < Parent.Controls.Count; i += 1)
            {
                var parentControls = Parent.Controls[i];
                if (parentControls.Name == name)
                {
                    // Kontrol bulundu
                    foundControl = parentControls;
                    break;
                }
            }
            return foundControl;
        }

        #endregion

        /// <summary>
        /// Controls are centred and styled before the title checks, so the early return still
        /// leaves the layout finished. If both the setting check and the second title check match,
        /// btnNakit_Click runs twice.
        /// </summary>
        private void frmSaleTotalPay_Shown(object sender, EventArgs e)
        {
            LoadLanguageFile(SrvLib, SrvLib.langid, this);
            CenterControl(SrvLib, Er93nBrQRO, O6BQZEeqKv);
            // FromArgb(120, c) keeps the RGB of the black colour and sets alpha to 120 of 255,
            // giving a translucent shadow.
            ControlPainter.SetRoundedShadowWithBorder(Er93nBrQRO, 15, 50, Color.FromArgb(120, GetBlackColor()), GetBlackColor(), 2);
            CenterControl(SrvLib, eSA35eMhiD, EBIQg0Jag1);
            ControlPainter.SetRoundedShadowWithBorder(eSA35eMhiD, 15, 50, Color.FromArgb(120, GetBlackColor()), GetBlackColor(), 2);
            CenterControl(SrvLib, CSS3PmDIyK, oLF3iMUru7);
            ControlPainter.SetRoundedShadowWithBorder(CSS3PmDIyK, 15, 50, Color.FromArgb(120, GetBlackColor()), GetBlackColor(), 2);
            SetControlHeight(lblBaslik, 34);

            if (AreStringsEqual(GetControlText(lblBaslik), LookupMessage(113968)))
                return;
            if (AreStringsEqual(ReadXmlValue(SrvLib, LookupMessage(15312), LookupMessage(152262), ""), LookupMessage(15444)))
                btnNakit_Click(btnNakit, null);
            if (AreStringsEqual(GetControlText(lblBaslik), LookupMessage(169972)))
            {
                btnNakit_Click(btnNakit, null);
                SetControlText(qp8Q2sfJCI, LookupMessage(172774));
            }
        }

        #region Save Process
        private void cbEvrakTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The query text joins four parts: a message, the company id, a message, and the
            // selected document type parsed to an int. The using block disposes the table once the
            // lookup ends.
            using (DataTable dtf1 = (DataTable)GetDataTable(SrvLib, ConcatFourStrings(LookupMessage(172790), SrvLib.Companyid.ToString(), LookupMessage(14708), ParseInt(SrvLib, GetSelectedValue(cbEvrakTuru)?.ToString()).ToString())))
            {
                // When the query returns no rows, cbKasa keeps its current selection.
                if (GetCollectionCount(GetDataRows(dtf1)) > 0)
                {
                    // Only the first row is used, even if the query returns several.
                    SetSelectedValue(cbKasa, GetFieldAsInt(SrvLib, GetRowValue(GetRowAt(GetDataRows(dtf1), 0), LookupMessage(8616))));
                }
            }
        }

        private void cbOdemeTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbKasa_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnNakit_Click(object sender, EventArgs e)
        {
            // This does nothing until btnIcon_Click or btnIcon2_Click has stored a sender,
            // including when the Shown handler calls it with a null sender.
            if (phjQy3JtVP != null)
                ApplyKeyboardShortcuts(SrvLib, this, phjQy3JtVP);
        }

        private void btnPos_Click(object sender, EventArgs e)
        {
            if (phjQy3JtVP != null)
                ApplyKeyboardShortcuts(SrvLib, this, phjQy3JtVP);
        }

        private void btnIcon2_Click(object sender, EventArgs e)
        {
            // The last icon button clicked wins; both icon handlers write the same field that the
            // cash and POS buttons read.
            phjQy3JtVP = sender;
        }

        private void btnIcon_Click(object sender, EventArgs e)
        {
            phjQy3JtVP = sender;
        }

        private void btnFisYazdir_Click(object sender, EventArgs e)
        {
            // The barcode rows are queried by the current receipt key placed between two messages.
            // dtFisBaslik is passed as both the first and the second table argument.
            DataTable dtBarkodlar = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(LookupMessage(172412), GetReceiptKey(SrvLib), LookupMessage(172894)));
            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dtBarkodlar, (string)LookupMessage(172490), true, false, "", false, false, false, 1, null);
        }

        private void btnDirekYazdir_Click(object sender, EventArgs e)
        {
            DataTable dtBarkodlar = (DataTable)GetDataTable(SrvLib, ConcatThreeStrings(LookupMessage(172412), GetReceiptKey(SrvLib), LookupMessage(172894)));
            // This matches btnFisYazdir_Click except for the message key 172528, which is passed
            // where the other handler passes 172490.
            SrvLib.FastYazdir(dtFisBaslik, dtFisBaslik, dtBarkodlar, (string)LookupMessage(172528), true, false, "", false, false, false, 1, null);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // VAuQG0fWcN is released only on an explicit dispose and only if it was created,
            // before the base form cleans up.
            if (disposing && VAuQG0fWcN != null)
                VAuQG0fWcN.Dispose();
            base.Dispose(disposing);
        }
    }
}
