namespace dalreRex
{
    public partial class frmEvrakSorgulama : System.Windows.Forms.Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnReturnRowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            bool hasRow;

            hasRow = !(GetBandIndex(GetChangedRow(e)) == -1);

            if (!hasRow) return;

            SetBandReadOnly(GetGridRowAt(GetGridRows(detailGrid), GetBandIndex(GetChangedRow(e))), (ConvertToDouble(GetCellValue(GetCellByName(GetRowCells(GetGridRowAt(GetGridRows(detailGrid), GetBandIndex(GetChangedRow(e)))), GetString(184702)))) >= ConvertToDouble(GetCellValue(GetCellByName(GetRowCells(GetGridRowAt(GetGridRows(detailGrid), GetBandIndex(GetChangedRow(e)))), GetString(5328))))));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void detailGrid_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            bool found;
            int index;

            frmEvrakSorgulama.FilterContext context = new frmEvrakSorgulama.FilterContext();
            context.ParentForm = this;
            context.CellArgs = e;
            index = SrvLib.IadeItemList.FindIndex(new System.Predicate<IadeItems>(context.IsMatchingItem));
            found = !(index == -1);
            if (!found) return;


            CancelGridEdit(detailGrid);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            SaveGridSettings(SrvLib, mainGrid);
            SaveGridSettings(SrvLib, detailGrid);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void pnlTop_Click(object sender, System.EventArgs e)
        {
            SetControlVisible(chkResmi, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((Components != null))
                {
                    DisposeObject(Components);
                }
            }
            DisposeForm(this, disposing);
        }
    }
}
