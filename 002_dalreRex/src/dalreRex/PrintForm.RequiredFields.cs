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
        protected DataTable GerekliAlanlariEkle(DataTable dt)
        {
            // The whole first block runs only when dt already has this marker column; otherwise
            // none of these fields are added or filled, and dtMaster is left untouched.
            bool alanlarEklenecek = GetColumnByName(GetColumns(dt), BoxIntValue(8292)) != null;
            if (alanlarEklenecek)
            {
                AddTableField(SrvLib, dt, BoxIntValue(95302), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(47498), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95456), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95476), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95496), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95516), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95528), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(95620), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(8198), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(54244), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(54266), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(46826), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274134), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(47330), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274154), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274172), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274190), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274208), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274228), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274246), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274266), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274286), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274306), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274330), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274354), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274378), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274404), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274430), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274456), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(274480), BoxIntValue(5106));
                AddTableField(SrvLib, dt, BoxIntValue(6302), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(5310), BoxIntValue(2714));
                // These two fields go on dtMaster, not dt. They must exist before the slip lines
                // are written into them below.
                AddTableField(SrvLib, dtMaster, BoxIntValue(274506), BoxIntValue(2714));
                AddTableField(SrvLib, dtMaster, BoxIntValue(274546), BoxIntValue(2714));

                // Slip lines are filled here only when the slip is not printed on the card
                // terminal itself.
                if (!SrvLib.SlipPrintOnPos)
                {
                    // Both checks must hold: the column exists and row 0 holds a non-empty value.
                    // Row 0 of dtMaster is read here and below, so dtMaster needs at least one
                    // row.
                    if (ColumnExists(GetColumns(dtMaster), BoxIntValue(209748))
                        && StringsNotEqual(GetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(209748)).ToString(), ""))
                    {
                        // The stored value is parsed as JSON into a payment response and turned
                        // into the slip text that is then split.
                        PaymentResponse odemeYaniti = JsonConvert.DeserializeObject<PaymentResponse>(GetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(209748)).ToString());
                        string[] slipSatirlari = (string[])SplitByRegex(GetSlipText(PrintVerifoneSlip(odemeYaniti)), BoxIntValue(274584));
                        // Only an exact three-part split is used. Part 1 goes to the first slip
                        // field and part 0 to the second, and the last part is dropped. Any other
                        // count leaves both fields as they were added.
                        if (slipSatirlari.Length == 3)
                        {
                            SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274506), slipSatirlari[1]);
                            SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274546), slipSatirlari[0]);
                        }
                    }
                }

                // The amount is read from row 0, converted to a float, then written back as words.
                SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(5310), ConvertAmountToWords(SrvLib, ToFloatValue(GetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(5296)))));
                SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(6302), SrvLib.EmployeeName);

                // Totals are computed only when dtDetail has rows and contains this column;
                // otherwise the total fields added above stay unset.
                if (GetCollectionCount(GetRows(dtDetail)) > 0 && GetColumnIndex(GetColumns(dtDetail), BoxIntValue(7326)) > -1)
                {
                    // The first eight totals share one expression and the next eight share
                    // another. Each pairs that expression with a per-field filter, so changing a
                    // filter changes only its own target field.
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274154), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274622)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274172), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274640)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274190), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274658)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274208), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274676)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274228), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274696)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274246), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274714)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274266), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274734)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274286), ComputeExpression(dtDetail, BoxIntValue(274592), BoxIntValue(274754)));
                    // Target fields here are not in the order they were added above, so match each
                    // one by name rather than by position.
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274306), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274622)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274330), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274640)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274456), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274658)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274480), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274676)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274354), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274696)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274378), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274714)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274404), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274734)));
                    SetRowField(GetRowAt(GetRows(dtMaster), 0), BoxIntValue(274430), ComputeExpression(dtDetail, BoxIntValue(274774), BoxIntValue(274754)));
                }

                // This runs after every field is added and populated, so it sees the final values.
                AlanDoldur(dt, (string)BoxIntValue(8282));
            }

            // This check is independent of the first, so both blocks may run on the same table.
            bool ekAlanlarEklenecek = GetColumnByName(GetColumns(dt), BoxIntValue(2730)) != null;
            if (ekAlanlarEklenecek)
            {
                AddTableField(SrvLib, dt, BoxIntValue(39596), BoxIntValue(2714));
                AddTableField(SrvLib, dt, BoxIntValue(30642), BoxIntValue(2714));
                AlanDoldur(dt, (string)BoxIntValue(8358));
            }

            // The same table is returned after its columns are added, along with any values
            // AlanDoldur fills in.
            return dt;
        }

        /// <summary>
        /// Only hides the preview panel; the data is left unchanged.
        /// </summary>
        private void OnPanelEvent(object sender, EventArgs e)
        {
            HideControl(this.PreviewPanel);
        }

        /// <summary>
        /// Each array element becomes one line in the error file under the program path. The file
        /// is created if it does not exist; otherwise the lines are appended after the existing
        /// content.
        /// </summary>
        protected void DosyayaKaydet(string[] strFileIncludes)
        {
            StreamWriter sw = null;

            FileInfo f = new FileInfo(SrvLib.ProgramPath + "\\TempError.txt");

            var FileContent = strFileIncludes;
            if (!f.Exists)
            {
                sw = f.CreateText();
            }
            else
            {
                sw = f.AppendText();
            }

            foreach (var item in FileContent)
            { 
                sw.WriteLine(item);
            }

            sw.Close();     
        }
    }
}
