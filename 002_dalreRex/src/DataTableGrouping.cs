/*
 * Collapses detail rows into one summary row per distinct POS department, exclude reason and
 * discount, numbered from 1. Each summary row totals the group's amounts and IMALEYAZISI counts.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

public class DataTableGrouping
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static DataTable ProcessDataTable(DataTable dt)
    {

        var newDt = new DataTable();
        newDt.Columns.Add("SIRANO", typeof(string));
        newDt.Columns.Add("MIKTAR", typeof(string));
        newDt.Columns.Add("BIRIM", typeof(decimal));
        newDt.Columns.Add("TUTAR", typeof(decimal));
        newDt.Columns.Add("KDVTUTAR", typeof(string));
        newDt.Columns.Add("ISLEM", typeof(int));
        newDt.Columns.Add("IMALEYAZISI", typeof(int));
        newDt.Columns.Add("INDIRIM", typeof(decimal));
        newDt.Columns.Add("POSDEPARTMAN", typeof(string));
        newDt.Columns.Add("EXCLUDEREASON", typeof(string));


        // Anonymous-type keys compare by value, and a null INDIRIM becomes 0, so null and zero
        // discounts share a group; groups keep first-appearance order, which sets SIRANO.
        var groupedData = dt.AsEnumerable()
         .GroupBy(row => new
         {
             POSDEPARTMAN = row["POSDEPARTMAN"].ToString(),
             EXCLUDEREASON = row["EXCLUDEREASON"].ToString(),
             DISCOUNT1 = row["INDIRIM"] != DBNull.Value ? Convert.ToDecimal(row["INDIRIM"]) : 0

         })
         .ToList();

        int counter = 1;
        foreach (var group in groupedData)
        {
            // Convert.ToDecimal throws on DBNull here. Example: ISLEM 2 with TUTAR 5 plus ISLEM 3
            // with TUTAR 4 gives 22.
            var totalTutar = group.Sum(r => Convert.ToDecimal(r["ISLEM"]) * Convert.ToDecimal(r["TUTAR"]));
            var totalderece = group.Sum(r => Convert.ToInt32(r["ISLEM"]));
            var totalimalayazisi = group.Sum(r => r["IMALEYAZISI"] != DBNull.Value ? Convert.ToInt32(r["IMALEYAZISI"]) : 0);
            var rowTemp = group.First();
            decimal kdv = rowTemp["INDIRIM"] != DBNull.Value ? Convert.ToDecimal(rowTemp["INDIRIM"]) : Decimal.Zero;
            // BIRIM comes from the group's first row only, ISLEM is fixed at 1, and MIKTAR and
            // KDVTUTAR stay empty.
            newDt.Rows.Add(counter.ToString(), "", rowTemp["BIRIM"], totalTutar, "", 1, totalimalayazisi, group.Key.DISCOUNT1, group.Key.POSDEPARTMAN, group.Key.EXCLUDEREASON);
            counter++;

        }
        return newDt;
    }
}
