/*
 * Inserts a record built from the header row drBaslik into a table, and zeroes a set of fields in
 * that row. SaveHeader inserts only when a numeric header value is positive, and refills the
 * shared parameters list before each insert. ResetHeaderFlags skips the reset when Root is 102.
 */
using System;
using System.Windows.Forms;
using dalreRex;

namespace dalreRex
{
    public partial class frmMainSys : System.Windows.Forms.Form
    {
        private void SaveHeader()
        {
            try
            {
                if (ToDouble(this.SrvLib, GetRowValue(this.drBaslik, GetResourceString(206450))) > 0.0)
                {
                    // parameters is a shared field, so clearing it first keeps entries from an
                    // earlier call out of this insert.
                    ClearArrayList(this.parameters);
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(6342), (object) this.SrvLib.Companyid);
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(8644), (object) this.SrvLib.Cperiodid);
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(205596), (object) -1);
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(8292), GetRowValue(this.drBaslik, GetResourceString(8292)));
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(14024), (object) 101);
                    // This parameter takes the maximum of a column in MasterTableName as it stands
                    // at the moment of the call.
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(14036), (object) GetCeTableMaxValue(this.SrvLib, this.MasterTableName, GetResourceString(8424)));
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(5296), GetRowValue(this.drBaslik, GetResourceString(5296)));
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(205622), (object) -1);
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(10596), (object) 0);
                    // The header value tested above is passed again here as a double.
                    AddCeParams(this.SrvLib, this.parameters, GetResourceString(10580), (object) ToDouble(this.SrvLib, GetRowValue(this.drBaslik, GetResourceString(206450))));
                    InsertCeTable(this.SrvLib, GetResourceString(42530), this.parameters);
                }
            }
            catch (System.Exception e)
            {
                // Failures are logged with the exception message appended and are not rethrown, so
                // callers see no error.
                LogError(this.SrvLib, ConcatStrings(GetResourceString(206482), GetExceptionMessage(e)), e);
            }
        }

        private void ResetHeaderFlags()
        {
            try
            {
                // When Root is 102 the row is left unchanged.
                if (this.Root == 102)
                    return;
                // Fields are zeroed in order, and any exception is swallowed, so fields set before
                // the failing write stay at zero.
                SetRowValue(this.drBaslik, GetResourceString(9432), (object) 0);
                SetRowValue(this.drBaslik, GetResourceString(9454), (object) 0);
                SetRowValue(this.drBaslik, GetResourceString(9008), (object) 0);
                SetRowValue(this.drBaslik, GetResourceString(206546), (object) 0);
                SetRowValue(this.drBaslik, GetResourceString(9432), (object) 0);
                SetRowValue(this.drBaslik, GetResourceString(206560), (object) 0);
            }
            catch {; }
        }
    }
}
