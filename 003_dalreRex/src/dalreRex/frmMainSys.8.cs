/*
 * Folds the quantities of the receipt detail rows in dtFisDetay into the dXHik4FR8A summary table
 * and saves that table as it goes. It also adds row-adding overloads that hand the work down to
 * the two-argument SatirEkle.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        /// <summary>
        /// Adds each receipt line's quantity into the summary table, matching by key column;
        /// unmatched items get a new row. Any exception is reported to the user; a failure mid-loop
        /// leaves earlier lines already saved.
        /// </summary>
        void SumDetailRows()
        {
            try
            {
                // A table that already holds rows is reloaded through SrvLib.GetTable before
                // merging; an empty one is used as it is.
                bool blHasRows = dXHik4FR8A.Rows.Count > 0;
                if (blHasRows)
                {
                    dXHik4FR8A = (DataTable)SrvLib.GetTable(GetText(156940));
                }
                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                {
                    bool blFound = false;
                    for (int j = 0; j < dXHik4FR8A.Rows.Count; j++)
                    {
                        // Keys are compared as strings.
                        bool blMatch = dXHik4FR8A.Rows[j][GetText(42082)].ToString() == dtFisDetay.Rows[i][GetText(5742)].ToString();
                        if (blMatch)
                        {
                            // For example, a stored 3 plus a detail quantity of 2 becomes 5.
                            dXHik4FR8A.Rows[j][GetText(42358)] = SrvLib.ToDecimal(dXHik4FR8A.Rows[j][GetText(42358)]) + SrvLib.ToDecimal(dtFisDetay.Rows[i][GetText(3678)]);
                            SrvLib.SaveTable(dXHik4FR8A);
                            blFound = true;
                            // Only the first matching summary row receives the quantity.
                            break;
                        }
                    }
                    if (!blFound)
                    {
                        DataRow rwNew = dXHik4FR8A.NewRow();
                        // The new row's key is stored as a decimal.
                        rwNew[GetText(42082)] = SrvLib.ToDecimal(dtFisDetay.Rows[i][GetText(5742)]);
                        rwNew[GetText(42358)] = SrvLib.ToDecimal(dtFisDetay.Rows[i][GetText(3678)]);
                        dXHik4FR8A.Rows.Add(rwNew);
                        SrvLib.SaveTable(dXHik4FR8A);
                    }
                }
            }
            catch (Exception E)
            {
                SrvLib.MsgQuick("frmMainSys.SumDetailRows " + E.Message);
            }
        }
        public void SatirEkle(bool Seri = false)
        {
            try
            {
                // Works on dtFisDetay, and any exception is shown as a message.
                SatirEkle(dtFisDetay);
            }
            catch (Exception E)
            {
                SrvLib.MsgQuick("frmMainSys.SatirEkle /(3N2EyhWh3nD5YCGB35Y)/ " + E.Message);
            }
        }
        public void SatirEkle(DataTable dt)
        {
            // Passes false as the second argument.
            SatirEkle(dt, false);
        }
    }
}
