/*
 * Lets the user change the price of the sales grid's current line from a dialog on a mouse click.
 * The line's data sits in the dtFisDetay row whose index comes from the current grid row's band
 * index.
 */
namespace dalreRex
{
    public partial class frmMainSys : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSalesGridClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Editing goes ahead only when a setting read through GetXmlValue matches a resource
            // string; otherwise the method leaves everything as it is.
            bool canEditPrice = AreStringsEqual(GetXmlValue(SrvLib, GetResourceString(15312), GetResourceString(152072), ""), GetResourceString(15444));
            if (!canEditPrice)
            {
                return;
            }

            if (GetCurrentGridRow(dgSatis) == null)
            {
                return;
            }

            frmStokFiyat priceForm = new frmStokFiyat();
            priceForm.SrvLib = SrvLib;
            // The dialog opens showing the line's current price, converted to a number and
            // formatted, with the stock name beside it.
            SetControlText(priceForm.lblFiyat, FormatTwoArgs(GetResourceString(414), StrToFloat(SrvLib, GetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(7776)).ToString())));
            SetControlText(priceForm.lblStokAdi, GetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(9376)).ToString());

            bool confirmed = ShowFormDialog(priceForm) == System.Windows.Forms.DialogResult.OK;
            if (confirmed)
            {
                SetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(7776), ParseDecimalText(SrvLib, GetControlText(priceForm.edtFiyat).ToString()));
                // The second field becomes the entered price times another field of the same row;
                // for example, 2.50 times 4 gives 10.
                SetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(5296), ParseDecimalText(SrvLib, GetControlText(priceForm.edtFiyat).ToString()) * FieldToFloat(SrvLib, GetRowValue(GetRowAt2(GetRows(dtFisDetay), GetBandIndex(GetCurrentGridRow(dgSatis))), GetResourceString(5328))));
            }

            // This step runs after Cancel as well as OK, but not after either early return.
            SetControlText(edtBarkod, "");
            SetControlText(ItemIconButton, "");
            SatirSonuIslemleri();
        }
    }
}
