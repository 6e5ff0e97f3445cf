/*
 * Prepares data tables with default and looked-up fields. GerekliAlanlariEkle passes a fixed set
 * of field names with default values to SrvLib.DtGetirSet and writes the employee name and values
 * derived from dtDetail into dtMaster's first row. It then calls AlanDoldur, which queries SrvLib
 * with each row's key value and copies matching result columns back into that row. Which lookup
 * runs depends on which key column dt holds, and both can run on one table. The first rows of
 * dtMaster and dt are read or written directly, so each needs at least one row.
 */
namespace dalreRex
{
    using FastReport;
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmYazdir : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AlanDoldur(DataTable dt, string AnaTabloAdi)
        {
            // Default query and key column, used when AnaTabloAdi matches neither named table;
            // each branch below replaces both together, so query and key always stay paired.
            string sorgu = GetString(227744);
            string alan = GetString(20916);
            if (AnaTabloAdi == GetString(6758))
            {
                sorgu = GetString(227764);
                alan = GetString(6768);
            }
            else if (AnaTabloAdi == GetString(6834))
            {
                sorgu = GetString(228242);
                alan = GetString(1064);
            }

            foreach (DataRow satir in dt.Rows)
            {
                // Rows with an empty key are skipped, so no query is sent for them.
                if (satir[alan].ToString() == "")
                {
                    continue;
                }

                // The key value is appended to the query text with each single quote doubled, the
                // SQL rule for quotes inside a string literal; e.g. O'Neil becomes O''Neil. The
                // result table is disposed after each row.
                using (DataTable sonuc = SrvLib.SorguCalistir(sorgu + GetString(228336) + satir[alan].ToString().Replace("'", "''")))
                {
                    // With no matching row, the current row keeps all its values.
                    if (sonuc.Rows.Count <= 0)
                    {
                        continue;
                    }

                    foreach (DataColumn kolon in sonuc.Columns)
                    {
                        // Only columns present in both tables are considered; extra result columns
                        // are ignored.
                        if (satir.Table.Columns.IndexOf(kolon.ColumnName) == -1)
                        {
                            continue;
                        }

                        // A column is copied when its dt column has the given Expression value, or
                        // when it is one of three named columns whatever its Expression.
                        bool aktar = satir.Table.Columns[kolon.ColumnName].Expression == GetString(3556)
                            || kolon.ColumnName == GetString(50260)
                            || kolon.ColumnName == GetString(50282)
                            || kolon.ColumnName == GetString(91368);
                        if (!aktar)
                        {
                            continue;
                        }

                        // This column is computed rather than copied: two amounts from dt's first
                        // row are added and a value from the result is subtracted, e.g. 100 + 20 -
                        // 30 gives 90. The two amounts come from dt.Rows[0] for every row, not
                        // from the current row.
                        if (kolon.ColumnName == GetString(43442))
                        {
                            satir[kolon.ColumnName] = SrvLib.ToDecimal(dt.Rows[0][GetString(3678)].ToString())
                                + SrvLib.ToDecimal(dt.Rows[0][GetString(42966)].ToString())
                                - SrvLib.ToDecimal(sonuc.Rows[0][GetString(228362)].ToString());
                        }
                        else
                        {
                            // Only the first result row is used, even if the query returns
                            // several.
                            satir[kolon.ColumnName] = sonuc.Rows[0][kolon];
                        }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DataTable GerekliAlanlariEkle(DataTable dt)
        {
            // Two default strings handed to DtGetirSet below; which one each field receives is
            // fixed per name.
            string sifir = GetString(1048);
            string bos = GetString(3540);

            // Runs only when dt has the key column that the first AlanDoldur branch reads, so that
            // lookup never meets a missing key column.
            if (dt.Columns[GetString(6768)] != null)
            {
                SrvLib.DtGetirSet(dt, GetString(91226), sifir);
                SrvLib.DtGetirSet(dt, GetString(43610), sifir);
                SrvLib.DtGetirSet(dt, GetString(91380), sifir);
                SrvLib.DtGetirSet(dt, GetString(91400), sifir);
                SrvLib.DtGetirSet(dt, GetString(91420), sifir);
                SrvLib.DtGetirSet(dt, GetString(91440), sifir);
                SrvLib.DtGetirSet(dt, GetString(91452), sifir);
                SrvLib.DtGetirSet(dt, GetString(91544), sifir);
                SrvLib.DtGetirSet(dt, GetString(6674), sifir);
                SrvLib.DtGetirSet(dt, GetString(50260), sifir);
                SrvLib.DtGetirSet(dt, GetString(50282), sifir);
                SrvLib.DtGetirSet(dt, GetString(42966), bos);
                SrvLib.DtGetirSet(dt, GetString(228362), bos);
                SrvLib.DtGetirSet(dt, GetString(43442), bos);
                SrvLib.DtGetirSet(dt, GetString(228382), bos);
                SrvLib.DtGetirSet(dt, GetString(228400), bos);
                SrvLib.DtGetirSet(dt, GetString(228418), bos);
                SrvLib.DtGetirSet(dt, GetString(228436), bos);
                SrvLib.DtGetirSet(dt, GetString(228456), bos);
                SrvLib.DtGetirSet(dt, GetString(228474), bos);
                SrvLib.DtGetirSet(dt, GetString(228494), bos);
                SrvLib.DtGetirSet(dt, GetString(228514), bos);
                SrvLib.DtGetirSet(dt, GetString(228534), bos);
                SrvLib.DtGetirSet(dt, GetString(228558), bos);
                SrvLib.DtGetirSet(dt, GetString(228582), bos);
                SrvLib.DtGetirSet(dt, GetString(228606), bos);
                SrvLib.DtGetirSet(dt, GetString(228632), bos);
                SrvLib.DtGetirSet(dt, GetString(228658), bos);
                SrvLib.DtGetirSet(dt, GetString(228684), bos);
                SrvLib.DtGetirSet(dt, GetString(228708), bos);
                SrvLib.DtGetirSet(dt, GetString(4578), sifir);

                // Written into dtMaster's first row rather than dt, so dtMaster must already hold
                // a row.
                dtMaster.Rows[0][GetString(4578)] = SrvLib.EmployeeName;

                // Detail-derived values are filled only when dtDetail has rows and the given
                // column; otherwise these master fields are not touched here.
                if (dtDetail.Rows.Count > 0 && dtDetail.Columns.IndexOf(GetString(5742)) > -1)
                {
                    string birinciKolon = GetString(228734);
                    string ikinciKolon = GetString(228916);

                    // Eight fields come from the first detail column, one per selector string; the
                    // second group reuses the same eight selectors with the second column but maps
                    // the third and fourth selectors to targets listed later.
                    dtMaster.Rows[0][GetString(228382)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228764));
                    dtMaster.Rows[0][GetString(228400)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228782));
                    dtMaster.Rows[0][GetString(228418)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228800));
                    dtMaster.Rows[0][GetString(228436)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228818));
                    dtMaster.Rows[0][GetString(228456)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228838));
                    dtMaster.Rows[0][GetString(228474)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228856));
                    dtMaster.Rows[0][GetString(228494)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228876));
                    dtMaster.Rows[0][GetString(228514)] = dravoZo.DtGetir(dtDetail, birinciKolon, GetString(228896));

                    dtMaster.Rows[0][GetString(228534)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228764));
                    dtMaster.Rows[0][GetString(228558)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228782));
                    dtMaster.Rows[0][GetString(228684)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228800));
                    dtMaster.Rows[0][GetString(228708)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228818));
                    dtMaster.Rows[0][GetString(228582)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228838));
                    dtMaster.Rows[0][GetString(228606)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228856));
                    dtMaster.Rows[0][GetString(228632)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228876));
                    dtMaster.Rows[0][GetString(228658)] = dravoZo.DtGetir(dtDetail, ikinciKolon, GetString(228896));
                }

                // This table name selects the AlanDoldur branch whose key column is the one tested
                // above.
                AlanDoldur(dt, GetString(6758));
            }

            // Independent of the first block: a table holding both key columns gets both sets of
            // defaults and both lookups.
            if (dt.Columns[GetString(1064)] != null)
            {
                SrvLib.DtGetirSet(dt, GetString(36674), sifir);
                SrvLib.DtGetirSet(dt, GetString(28300), sifir);
                AlanDoldur(dt, GetString(6834));
            }

            // The same instance is returned after the in-place changes.
            return dt;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PanelOneGetir(object sender, EventArgs e)
        {
            // Event handler that only changes panel1's z-order within its parent.
            panel1.BringToFront();
        }
    }
}
