/*
 * Compares two data rows on a fixed set of columns and, for a row whose divisor column does not
 * exceed a given amount, inserts one record through SrvLib and then runs one SQL statement.
 * KeyFieldsMatch treats the second row as a pattern: a column is compared only when that row's
 * text for it is not empty, as tested by AreStringsDifferent. AddRowParameters scales the amount
 * by values read from the row, refills the form's shared parameters list, inserts the record and
 * builds the statement from the same scaled values. It also reads drBaslik and MasterTableName,
 * which must be set before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace dalreRex {
    public partial class frmMainSys : System.Windows.Forms.Form {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool KeyFieldsMatch(System.Data.DataRow a, System.Data.DataRow b) {
            try {
                // c starts true, so a pattern row with every checked column empty matches any row;
                // each later test is gated on c, so the first mismatch skips all remaining
                // comparisons.
                bool c = true;
                if (AreStringsDifferent(GetRowValue(b, GetResourceString(2748)).ToString(), "")) {
                    c = AreStringsEqual(GetRowValue(a, GetResourceString(2748)).ToString(), GetRowValue(b, GetResourceString(2748)).ToString());
                }
                if (c && AreStringsDifferent(GetRowValue(b, GetResourceString(95516)).ToString(), "")) {
                    c = AreStringsEqual(GetRowValue(a, GetResourceString(95516)).ToString(), GetRowValue(b, GetResourceString(95516)).ToString());
                }
                if (c && AreStringsDifferent(GetRowValue(b, GetResourceString(95528)).ToString(), "")) {
                    c = AreStringsEqual(GetRowValue(a, GetResourceString(95528)).ToString(), GetRowValue(b, GetResourceString(95528)).ToString());
                }
                if (c && AreStringsDifferent(GetRowValue(b, GetResourceString(205498)).ToString(), "")) {
                    c = AreStringsEqual(GetRowValue(a, GetResourceString(205498)).ToString(), GetRowValue(b, GetResourceString(205498)).ToString());
                }
                if (c) {
                    // Covers the suffixed columns 1 through 4; a mismatch on a non-empty pattern
                    // value breaks out, while an empty pattern value leaves c unchanged.
                    for (int p = 1; p < 5; p++) {
                        if (AreStringsDifferent(GetRowValue(b, ConcatStrings(GetResourceString(205326), p.ToString())).ToString(), "")) {
                            c = AreStringsEqual(GetRowValue(a, ConcatStrings(GetResourceString(205326), p.ToString())).ToString(), GetRowValue(b, ConcatStrings(GetResourceString(205326), p.ToString())).ToString());
                            if (!c) {
                                break;
                            }
                        }
                    }
                }
                return c;
            } catch (System.Exception y) {
                LogError(SrvLib, ConcatStrings(GetResourceString(205450), GetExceptionMessage(y)), y);
                // Any exception is logged with its message and counts as no match.
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddRowParameters(System.Data.DataRow a, double b) {
            // Rows whose divisor column is greater than b are skipped and nothing is written.
            bool c = ToDouble(SrvLib, GetRowValue(a, GetResourceString(205514))) <= b;
            if (!c) {
                return;
            }
            // e is b times one row column divided by the divisor column, and g is e times a third
            // column; for example b = 10 with columns 6 and 4 gives e = 15, and a third column of
            // 2 gives g = 30.
            double e = b * ToDouble(SrvLib, GetRowValue(a, GetResourceString(205544))) / ToDouble(SrvLib, GetRowValue(a, GetResourceString(205514)));
            double g = b * ToDouble(SrvLib, GetRowValue(a, GetResourceString(205544))) / ToDouble(SrvLib, GetRowValue(a, GetResourceString(205514))) * ToDouble(SrvLib, GetRowValue(a, GetResourceString(205566)));
            // parameters is a form-level list shared with other calls, so it is emptied before the
            // ten values for this insert are added.
            ClearArrayList(parameters);
            AddCeParams(SrvLib, parameters, GetResourceString(6342), SrvLib.Companyid);
            AddCeParams(SrvLib, parameters, GetResourceString(8644), SrvLib.Cperiodid);
            AddCeParams(SrvLib, parameters, GetResourceString(205596), GetRowValue(a, GetResourceString(8424)));
            AddCeParams(SrvLib, parameters, GetResourceString(8292), GetRowValue(drBaslik, GetResourceString(8292)));
            AddCeParams(SrvLib, parameters, GetResourceString(14024), 101);
            // The column's current maximum in MasterTableName is read while the parameters are
            // built, before the insert runs.
            AddCeParams(SrvLib, parameters, GetResourceString(14036), GetCeTableMaxValue(SrvLib, MasterTableName, GetResourceString(8424)));
            AddCeParams(SrvLib, parameters, GetResourceString(5296), b);
            AddCeParams(SrvLib, parameters, GetResourceString(205622), e);
            AddCeParams(SrvLib, parameters, GetResourceString(10596), g);
            AddCeParams(SrvLib, parameters, GetResourceString(10580), 0);
            InsertCeTable(SrvLib, GetResourceString(42530), parameters);
            // Runs after the insert, reusing e and g; both are written with the invariant
            // culture.
            ExecuteSql(SrvLib, ConcatStringArray(new string[] {
                GetResourceString(205638),
                e.ToString(System.Globalization.CultureInfo.InvariantCulture),
                GetResourceString(205674),
                string.Format(System.Globalization.CultureInfo.InvariantCulture, GetResourceString(205296), g),
                GetResourceString(4324),
                SrvLib.SystemDoviz,
                GetResourceString(205710)
            }));
        }
    }
}
