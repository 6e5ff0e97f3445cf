/*
 * Adds extra columns to a print data table and fills them from the master table's first row, the
 * detail table and the current session before printing. GerekliAlanlariEkle adds fields only when
 * the table already has certain marker columns. It writes payment slip lines, an amount in words,
 * the employee name and per-group results into dtMaster's first row, then hands the table to
 * AlanDoldur. The same instance is returned, so callers can chain it or ignore the result.
 * DosyayaKaydet appends text lines to a log file under the program path.
 */
using D10IntegrationLib;
using Newtonsoft.Json;
using PopCalc.Library;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class PrintForm : Form
    {
        /// <summary>
        /// Mutates dt and dtMaster in place and returns dt unchanged as a reference. Every write
        /// targets row 0 of dtMaster, so that table must hold at least one row whenever the first
        /// marker column is present.
        /// </summary>
        protected DataTable GerekliAlanlariEkle(DataTable dt)
        {
            // The whole first block runs only when dt already has this marker column, so tables
            // without it pass through untouched.
            bool alanlarEklenecek = GetColumnByName(GetColumns(dt), GetString(8292)) != null;
            if (alanlarEklenecek)
            {
                // Columns are added before any SetRowField below, because the writes need these
                // fields to exist. The two type arguments split the fields into two groups.
                AddTableField(SrvLib, dt, GetString(95302), GetString(2714));
                AddTableField(SrvLib, dt, GetString(47498), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95456), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95476), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95496), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95516), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95528), GetString(2714));
                AddTableField(SrvLib, dt, GetString(95620), GetString(2714));
                AddTableField(SrvLib, dt, GetString(8198), GetString(2714));
                AddTableField(SrvLib, dt, GetString(54244), GetString(2714));
                AddTableField(SrvLib, dt, GetString(54266), GetString(2714));
                AddTableField(SrvLib, dt, GetString(46826), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274134), GetString(5106));
                AddTableField(SrvLib, dt, GetString(47330), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274154), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274172), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274190), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274208), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274228), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274246), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274266), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274286), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274306), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274330), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274354), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274378), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274404), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274430), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274456), GetString(5106));
                AddTableField(SrvLib, dt, GetString(274480), GetString(5106));
                AddTableField(SrvLib, dt, GetString(6302), GetString(2714));
                AddTableField(SrvLib, dt, GetString(5310), GetString(2714));
                // These two master fields receive the slip lines further down, so they are added
                // even when no slip text is produced.
                AddTableField(SrvLib, dtMaster, GetString(274506), GetString(2714));
                AddTableField(SrvLib, dtMaster, GetString(274546), GetString(2714));

                // Slip lines are copied into the master row only when the slip is not printed on
                // the POS device.
                if (!SrvLib.SlipPrintOnPos)
                {
                    // The stored payment response is parsed only when the column exists and its
                    // first-row value is non-empty. This keeps DeserializeObject from running on a
                    // blank string.
                    if (ColumnExists(GetColumns(dtMaster), GetString(209748))
                        && StringsNotEqual(GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(209748)).ToString(), ""))
                    {
                        PaymentResponse odemeYaniti = JsonConvert.DeserializeObject<PaymentResponse>(GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(209748)).ToString());
                        // The generated slip text is split by a regex into parts.
                        string[] slipSatirlari = (string[])SplitByRegex(GetSlipText(PrintVerifoneSlip(odemeYaniti)), GetString(274584));
                        // Only an exact three-way split is used. Parts 1 and 0 go into the two
                        // master fields in that order, and part 2 is ignored. With two or four
                        // parts, both fields keep whatever value they already had.
                        if (slipSatirlari.Length == 3)
                        {
                            SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274506), slipSatirlari[1]);
                            SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274546), slipSatirlari[0]);
                        }
                    }
                }

                // Reads a numeric field from the master row, converts it to a float and stores its
                // wording as text.
                SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(5310), ConvertAmountToWords(SrvLib, ToFloatValue(GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(5296)))));
                SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(6302), SrvLib.EmployeeName);

                // Skipped when the detail table is empty or lacks the required column, because the
                // computations below read detail rows by that column.
                if (GetCollectionCount(GetRows(dtDetail)) > 0 && GetColumnIndex(GetColumns(dtDetail), GetString(7326)) > -1)
                {
                    // Sixteen results come from two first arguments, each paired with the same
                    // eight second arguments. The target fields are not assigned in the order they
                    // were added above, so keep each target aligned with its argument pair when
                    // editing.
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274154), ComputeExpression(dtDetail, GetString(274592), GetString(274622)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274172), ComputeExpression(dtDetail, GetString(274592), GetString(274640)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274190), ComputeExpression(dtDetail, GetString(274592), GetString(274658)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274208), ComputeExpression(dtDetail, GetString(274592), GetString(274676)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274228), ComputeExpression(dtDetail, GetString(274592), GetString(274696)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274246), ComputeExpression(dtDetail, GetString(274592), GetString(274714)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274266), ComputeExpression(dtDetail, GetString(274592), GetString(274734)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274286), ComputeExpression(dtDetail, GetString(274592), GetString(274754)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274306), ComputeExpression(dtDetail, GetString(274774), GetString(274622)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274330), ComputeExpression(dtDetail, GetString(274774), GetString(274640)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274456), ComputeExpression(dtDetail, GetString(274774), GetString(274658)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274480), ComputeExpression(dtDetail, GetString(274774), GetString(274676)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274354), ComputeExpression(dtDetail, GetString(274774), GetString(274696)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274378), ComputeExpression(dtDetail, GetString(274774), GetString(274714)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274404), ComputeExpression(dtDetail, GetString(274774), GetString(274734)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(274430), ComputeExpression(dtDetail, GetString(274774), GetString(274754)));
                }

                // Runs after all master-row values are set, so AlanDoldur sees the completed
                // fields.
                AlanDoldur(dt, GetString(8282));
            }

            // A second, independent marker column triggers two more fields. This check runs
            // whether or not the first block ran.
            bool ekAlanlarEklenecek = GetColumnByName(GetColumns(dt), GetString(2730)) != null;
            if (ekAlanlarEklenecek)
            {
                AddTableField(SrvLib, dt, GetString(39596), GetString(2714));
                AddTableField(SrvLib, dt, GetString(30642), GetString(2714));
                AlanDoldur(dt, GetString(8358));
            }

            return dt;
        }

        /// <summary>
        /// Event handler that hides the preview panel. The sender and event arguments are not used.
        /// </summary>
        private void HidePreviewPanel(object sender, EventArgs e)
        {
            HideControl(this.PreviewPanel);
        }

        /// <summary>
        /// Writes each string as its own line.
        /// </summary>
        protected void DosyayaKaydet(string[] strFileIncludes)
        {
            StreamWriter sw = null;

            FileInfo f = new FileInfo(SrvLib.ProgramPath + "\\TempError.txt");

            // Creates the file on first use and appends on later calls, so earlier entries are
            // kept. An empty array still creates the file if it is missing.
            if (!f.Exists)
            {
                sw = f.CreateText();
            }
            else
            {
                sw = f.AppendText();
            }

            foreach (var item in strFileIncludes)
            { 
                sw.WriteLine(item);
            }

            // Closing flushes the buffered lines to disk and releases the file.
            sw.Close();     
        }
    }
}
