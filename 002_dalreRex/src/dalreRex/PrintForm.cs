using FastReport;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalreRex
{
    public partial class PrintForm : Form
    {
        public dravoZo SrvLib;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AlanDoldur(DataTable dt, string AnaTabloAdi)
        {
            string TabloAdi = "";
            string TabloAdi2 = "";

            // Other main tables keep SIRA_NO as the key, and the detail table name stays empty.
            TabloAdi2 = "SIRA_NO";

            if (AnaTabloAdi == "RESTAURANTORDER1") { TabloAdi = "RESTAURANTORDER2"; TabloAdi2 = "ITEMCODE"; }
            else if (AnaTabloAdi == "RESTAURANTQT1") { TabloAdi = "RESTAURANTQT2"; TabloAdi2 = "ITEMCODE"; }

            foreach (DataRow dr in dt.Rows)
            {
                // Rows with an empty key are left untouched.
                if (dr[TabloAdi2].ToString() != "")
                {
                    // Single quotes in the key are doubled so the value stays inside the SQL
                    // string literal.
                    using (DataTable dtItm = (DataTable)GetDataTable(SrvLib, "Select * from " + TabloAdi + " where " + TabloAdi2 + " = '" + dr[TabloAdi2].ToString().Replace("'", "''") + "'"))
                    {
                        if (dtItm.Rows.Count > 0)
                        {
                            foreach (DataColumn dc in dtItm.Columns)
                            {
                                // Detail columns with no counterpart in the target row are
                                // skipped.
                                if (dr.Table.Columns.IndexOf(dc.ColumnName) == -1)
                                {
                                    continue;
                                }

                                // Only columns the target marks as VARCHAR, plus the three name
                                // columns, are copied; other types keep their existing values.
                                if ((GetColumnPrefix(dr.Table.Columns[dc.ColumnName]) == "VARCHAR")
                                    || (dc.ColumnName == "ITEMNAME")
                                    || (dc.ColumnName == "ITEM2NAME")
                                    || (dc.ColumnName == "PLUNAME"))
                                {
                                    if (dc.ColumnName == "DISCOUNTAMOUNT")
                                    {
                                        // Uses the first row of the printed table for total and
                                        // service amounts, and the first matching detail row for
                                        // gross. For example, 100 + 10 − 95 gives 15.
                                        dr[dc.ColumnName] = ParseFloat(SrvLib, dt.Rows[0]["TOTALAMOUNT"].ToString())
                                            + ParseFloat(SrvLib, dt.Rows[0]["SERVICESAMOUNT"].ToString())
                                            - ParseFloat(SrvLib, dtItm.Rows[0]["GROSSAMOUNT"].ToString());
                                    }
                                    else
                                    {
                                        // Only the first matching detail row is copied, even when
                                        // the query returns several.
                                        dr[dc.ColumnName] = dtItm.Rows[0][dc];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
