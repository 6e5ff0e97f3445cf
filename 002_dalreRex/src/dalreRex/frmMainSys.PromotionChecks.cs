/*
 * Resets flagged receipt lines and runs promotion passes for the sales form, plus the lookups
 * those passes use. KarttamiRun marks changes pending and calls SonKisim, which zeroes two header
 * fields, clears lines flagged by a status column, commits, rebinds the grid and recomputes
 * totals. It then calls ProcessPromotions, and repeats it with its flag set when the first pass
 * succeeds, changes are still pending and the active id differs from the default. The other
 * methods answer questions about one promotion row: the period data to load, where the current
 * time falls against the day's window, and whether header or stock fields match its rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;

namespace dalreRex
{
    public partial class frmMainSys : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SonKisim()
        {
            int i;
            bool SatirRed;

            // Both header fields are zeroed on every call, even when no line is flagged.
            drBaslik[GetResourceString(7392)] = 0;
            drBaslik[GetResourceString(7194)] = 0;

            for (i = 0; i < dtFisDetay.Rows.Count; i++)
            {
                // A line counts as flagged when its status column equals resource 2660; only those
                // lines get field 7194 zeroed and three text columns emptied, and the others are
                // left as they are.
                SatirRed = (dtFisDetay.Rows[i][GetResourceString(204112)].ToString() == GetResourceString(2660));
                if (SatirRed)
                {
                    dtFisDetay.Rows[i][GetResourceString(7194)] = 0;
                    dtFisDetay.Rows[i][GetResourceString(204112)] = "";
                    dtFisDetay.Rows[i][GetResourceString(204132)] = "";
                    dtFisDetay.Rows[i][GetResourceString(204152)] = "";
                }
            }

            // Changes are committed before the grid is rebound and ToplamlariHesapla runs.
            CommitTableChanges(SrvLib, dtFisDetay);
            dgSatis.DataSource = dtFisDetay;
            dgSatis.Refresh();
            ToplamlariHesapla();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool KarttamiRun(int pAlisid, bool pCount)
        {
            bool Result;

            Result = false;
            // The flag is set before the first pass, and the second pass runs only if it is still
            // set afterwards. The second pass's result is ignored: once the first pass succeeds,
            // the method returns true.
            hasPendingChanges = true;
            SonKisim();
            Result = ProcessPromotions(pAlisid, pCount, false);
            if (!Result)
                return Result;

            if (hasPendingChanges && SrvLib.DefaultActId != ActId)
                ProcessPromotions(pAlisid, pCount, true);

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable LoadPeriodTable(bool pNakit)
        {
            ArrayList alParams = new ArrayList();
            DataTable dtResult;

            AddCeParams(SrvLib, alParams, GetResourceString(204172), SrvLib.Companyid);
            AddCeParams(SrvLib, alParams, GetResourceString(204182), SrvLib.Cperiodid);
            // The current date is bound as a parameter, while the branch id and the fragment
            // chosen by pNakit are concatenated into the query text.
            AddCeParams(SrvLib, alParams, GetResourceString(204194), ReadDateTime(SrvLib));

            dtResult = (DataTable)GetCeDataTableForParams(SrvLib, string.Concat(new string[]
            {
                GetResourceString(204202),
                SrvLib.SubeId.ToString(),
                GetResourceString(204542),
                pNakit ? GetResourceString(7162) : GetResourceString(14924),
                GetResourceString(204724)
            }), alParams);
            return dtResult;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsWithinSchedule(DataRow pRow)
        {
            string[] strArray;
            DateTime Now;
            int val;
            bool zamanVar;

            strArray = pRow[GetResourceString(204812)].ToString().Split(new char[] { ';' });
            Now = ReadDateTime(SrvLib);
            // DayOfWeek is remapped so Monday is 1 and Sunday is 7 rather than 0; this index picks
            // the semicolon list entry (val - 1) and the suffix of the start and end column names.
            val = (int)Now.DayOfWeek;
            if (val == 0)
                val = 7;

            // A list shorter than the day index returns true: on Sunday (7), a three-entry list
            // has no entry for the day, so the row passes unchecked.
            if (strArray.Length < val)
                return true;

            // An entry matching resource 2660 also returns true without looking at the times.
            if (StringsMatch(strArray[val - 1], GetResourceString(2660)))
                return true;

            string baslangic = pRow[GetResourceString(18964) + val.ToString()].ToString();
            string bitis = pRow[GetResourceString(204832) + val.ToString()].ToString();

            zamanVar = (baslangic != "" || bitis != "")
                && !(baslangic == GetResourceString(204850) && bitis == GetResourceString(204850));

            // With both times empty, or both holding the no-time value, the weekday check alone
            // decides.
            if (!zamanVar)
                return false;

            Now = ReadDateTime(SrvLib);
            // The method returns true only when the current time lies before the start or after
            // the end. For a window of 09:00 to 18:00, 12:00 gives false, 19:00 gives true, and
            // 18:00 itself gives false.
            if (Now.TimeOfDay < FieldToDate(SrvLib, pRow[GetResourceString(18964) + val.ToString()]).TimeOfDay)
                return true;

            Now = ReadDateTime(SrvLib);
            return Now.TimeOfDay > FieldToDate(SrvLib, pRow[GetResourceString(204832) + val.ToString()]).TimeOfDay;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool HeaderMissesPromotionRows(bool pKontrol, DataRow pRow)
        {
            using (DataTable dtKampanya = (DataTable)GetCeDataTable(SrvLib, string.Concat(GetResourceString(204864), GetCompPeriodWhere(SrvLib), GetResourceString(8552), pRow[GetResourceString(8424)].ToString())))
            using (DataTable dtBaslik = (DataTable)GetCeDataTable(SrvLib, string.Concat(GetResourceString(172412), GetCompWhere(SrvLib), GetResourceString(40418), drBaslik[GetResourceString(8292)].ToString())))
            {
                // True only when the promotion has rows and none of them matches the receipt
                // header's key fields.
                bool uygun = dtKampanya.Rows.Count == 0;
                // The header query's first row is read without a count check, so that query must
                // return a row. Once a match is found, the remaining promotion rows are not
                // compared.
                for (int i = 0; i < dtKampanya.Rows.Count; i++)
                {
                    if (!uygun)
                        uygun = KeyFieldsMatch(dtBaslik.Rows[0], dtKampanya.Rows[i]);
                }
                return !uygun;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool AllDetailsMatch(bool pKontrol, DataRow pRow)
        {
            using (DataTable dtKampanya = (DataTable)GetCeDataTable(SrvLib, string.Concat(GetResourceString(204954), GetCompPeriodWhere(SrvLib), GetResourceString(8552), pRow[GetResourceString(8424)].ToString())))
            {
                for (int i = 0; i < dtFisDetay.Rows.Count; i++)
                {
                    // One stock query runs for each receipt line, and its first row is used
                    // unchecked. The method returns true at the first line whose stock record
                    // matches any promotion row.
                    using (DataTable dtStok = (DataTable)GetCeDataTable(SrvLib, string.Concat(GetResourceString(205068), GetCompWhere(SrvLib), GetResourceString(28188), dtFisDetay.Rows[i][GetResourceString(2730)].ToString())))
                    {
                        for (int j = 0; j < dtKampanya.Rows.Count; j++)
                        {
                            if (RowsMatchForPromotion(pKontrol, dtStok.Rows[0], dtKampanya.Rows[j]))
                                return true;
                        }
                    }
                }
                // This is reached only when nothing matched, and it is true only when the
                // promotion has no rows, even if the receipt has no lines.
                return dtKampanya.Rows.Count == 0;
            }
        }
    }
}
