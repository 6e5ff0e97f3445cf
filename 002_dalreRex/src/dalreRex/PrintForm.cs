/*
 * Prepares data for a printed form and sets up a serial port. AlanDoldur copies values into each
 * row of a table from the first matching row of a related table queried through SrvLib.
 * FormBilgileriOlustur builds dtYazarKasa, a table of per-department totals, and stores the master
 * and detail tables on the form. SetSerialPort configures and opens a port from a comma-separated
 * setting. Every method passes the shared SrvLib field to its query, parse and message helpers.
 */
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
        /// <summary>
        /// Every helper call in this class receives this object, so it must be set before any
        /// method here runs.
        /// </summary>
        public dravoZo SrvLib;

        /// <summary>
        /// For each row of dt, queries the related table by the row's key and overwrites the row's
        /// columns with values from the first matching row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void AlanDoldur(DataTable dt, string AnaTabloAdi)
        {
            string TabloAdi = "";
            string AnahtarAlanAdi = "";

            // The key defaults to SIRA_NO with an empty table name; the two known main tables
            // switch it. For example, RESTAURANTORDER1 queries RESTAURANTORDER2 by ITEMCODE.
            AnahtarAlanAdi = "SIRA_NO";

            if (AnaTabloAdi == "RESTAURANTORDER1") { TabloAdi = "RESTAURANTORDER2"; AnahtarAlanAdi = "ITEMCODE"; }
            else if (AnaTabloAdi == "RESTAURANTQT1") { TabloAdi = "RESTAURANTQT2"; AnahtarAlanAdi = "ITEMCODE"; }

            foreach (DataRow dr in dt.Rows)
            {
                // A DBNull key also gives "" from ToString, so rows with a null or empty key are
                // left unchanged.
                if (dr[AnahtarAlanAdi].ToString() != "")
                {
                    // Single quotes are doubled so the key stays one string literal: O'NEIL is
                    // sent as 'O''NEIL'.
                    using (DataTable dtItm = (DataTable)GetDataTable(SrvLib, "Select * from " + TabloAdi + " where " + AnahtarAlanAdi + " = '" + dr[AnahtarAlanAdi].ToString().Replace("'", "''") + "'"))
                    {
                        // When several rows match, only the first one supplies values.
                        if (dtItm.Rows.Count > 0)
                        {
                            foreach (DataColumn dc in dtItm.Columns)
                            {
                                // Columns of the queried table that dt lacks are ignored.
                                if (dr.Table.Columns.IndexOf(dc.ColumnName) == -1)
                                {
                                    continue;
                                }

                                // Only VARCHAR-prefixed columns of dt and the three name columns
                                // are copied; other shared columns keep their values.
                                if ((GetColumnPrefix(dr.Table.Columns[dc.ColumnName]) == "VARCHAR")
                                    || (dc.ColumnName == "ITEMNAME")
                                    || (dc.ColumnName == "ITEM2NAME")
                                    || (dc.ColumnName == "PLUNAME"))
                                {
                                    if (dc.ColumnName == "DISCOUNTAMOUNT")
                                    {
                                        // The value comes from the first row of dt, not the
                                        // current row: TOTALAMOUNT 100 plus SERVICESAMOUNT 10
                                        // minus GROSSAMOUNT 95 gives 15.
                                        dr[dc.ColumnName] = ParseFloat(SrvLib, dt.Rows[0]["TOTALAMOUNT"].ToString())
                                            + ParseFloat(SrvLib, dt.Rows[0]["SERVICESAMOUNT"].ToString())
                                            - ParseFloat(SrvLib, dtItm.Rows[0]["GROSSAMOUNT"].ToString());
                                    }
                                    else
                                    {
                                        dr[dc.ColumnName] = dtItm.Rows[0][dc];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    

        /// <summary>
        /// SrvLib must be assigned and dtMaster must have at least one row. For document type 101
        /// the sale is summed per department into dtYazarKasa, each row capped at the register's
        /// slip limit; other types leave dtYazarKasa empty.
        /// </summary>
        public void FormBilgileriOlustur(string path, string Modul, DataTable dtMaster, DataTable dtDetail)
        {
            // Each call creates a new table, so an earlier result is discarded. It holds a
            // department number (int) and an amount (double).
            dtYazarKasa = new DataTable();
            AddDataColumn(GetColumns(dtYazarKasa), GetString(45998), typeof(int));
            AddDataColumn(GetColumns(dtYazarKasa), GetString(45370), typeof(double));

            // The document type is read from the first master row only.
            if (FieldAsInt(SrvLib, GetRowField(GetRowAt(GetRows(dtMaster), 0), GetString(10704))) == 101)
            {
                for (int i = 0; i < GetCollectionCount(GetRows(dtDetail)); i++)
                {
                    DataRow satir = (DataRow)GetRowAt(GetRows(dtDetail), i);
                    // A department of 0 counts as department 1; an item without one is skipped.
                    int reyonNo = SrvLib.GetStokDepartMan(FieldAsInt(SrvLib, GetRowField(satir, GetString(2730))), false);
                    if (reyonNo == 0)
                        reyonNo = 1;
                    if (reyonNo <= 0)
                        continue;

                    DataRow reyonSatiri = null;
                    // A new row is added only when no row has this department, so this search
                    // finds at most one row.
                    foreach (DataRow row in dtYazarKasa.Rows)
                    {
                        if (FieldAsInt(SrvLib, GetRowField(row, GetString(45998))) == reyonNo)
                            reyonSatiri = row;
                    }
                    if (reyonSatiri == null)
                    {
                        reyonSatiri = dtYazarKasa.NewRow();
                        SetRowField(reyonSatiri, GetString(45998), reyonNo);
                        SetRowField(reyonSatiri, GetString(45370), 0d);
                        dtYazarKasa.Rows.Add(reyonSatiri);
                    }
                    // Adds the detail row's amount to the department's running total.
                    SetRowField(reyonSatiri, GetString(45370), FieldAsFloat(SrvLib, GetRowField(reyonSatiri, GetString(45370))) + FieldAsFloat(SrvLib, GetRowField(satir, GetString(5296))));
                }

                // Rows over the limit are capped and the rest goes to new rows of the same
                // department: with a limit of 1000, 2500 becomes 1000, 1000 and 500.
                if (SrvLib.YazarKasaFislimiti > 0)
                {
                    // The count is fixed before splitting, so the appended rows are not visited by
                    // this loop.
                    int rowCount = dtYazarKasa.Rows.Count;
                    for (int curRow = 0; curRow < rowCount; curRow++)
                    {
                        DataRow row = dtYazarKasa.Rows[curRow];
                        double kalan = FieldAsFloat(SrvLib, GetRowField(row, GetString(45370))) - SrvLib.YazarKasaFislimiti;
                        if (kalan <= 0)
                            continue;
                        SetRowField(row, GetString(45370), SrvLib.YazarKasaFislimiti);
                        while (kalan > 0)
                        {
                            DataRow yeni = dtYazarKasa.NewRow();
                            SetRowField(yeni, GetString(45998), GetRowField(row, GetString(45998)));
                            SetRowField(yeni, GetString(45370), Math.Min(kalan, SrvLib.YazarKasaFislimiti));
                            dtYazarKasa.Rows.Add(yeni);
                            kalan -= SrvLib.YazarKasaFislimiti;
                        }
                    }
                }
            }

            // The tables are stored after the totals are built, whatever the document type.
            this.dtMaster = dtMaster;
            this.dtDetail = dtDetail;
        }

        /// <summary>
        /// Ayar is a comma-separated list: port name, baud rate, parity, data bits, stop bits. An
        /// empty setting or a failure to open gives false.
        /// </summary>
        public bool SetSerialPort(System.IO.Ports.SerialPort sp, string Ayar)
        {
            try
            {
                // An empty setting returns before the port is touched.
                if (Ayar == "")
                {
                    return false;
                }

                // A setting with fewer than five parts raises an exception here or below. The
                // catch reports it and returns false.
                string[] ayarlar = Ayar.Split(',');

                // The port is closed first because SerialPort does not allow PortName to change
                // while the port is open.
                if (sp.IsOpen)
                {
                    sp.Close();
                }

                sp.PortName = ayarlar[0];
                sp.BaudRate = ParseInt(SrvLib, ayarlar[1]);

                // A parity text that matches neither string leaves the port's current parity
                // unchanged.
                if (ayarlar[2] == GetString(135102))
                {
                    sp.Parity = System.IO.Ports.Parity.None;
                }
                else if (ayarlar[2] == GetString(6248))
                {
                    sp.Parity = System.IO.Ports.Parity.Even;
                }

                sp.DataBits = ParseInt(SrvLib, ayarlar[3]);

                // Any stop-bit text that does not match gives two stop bits.
                if (ayarlar[4] == GetString(2660))
                {
                    sp.StopBits = System.IO.Ports.StopBits.One;
                }
                else
                {
                    sp.StopBits = System.IO.Ports.StopBits.Two;
                }

                // Read and write timeouts are 1000 ms.
                sp.ReadTimeout = 1000;
                sp.WriteTimeout = 1000;
                OpenPortConnection(SrvLib, sp);
                return true;
            }
            catch (Exception ex)
            {
                // The port name is placed directly before the error text, with no separator.
                ShowMessage(SrvLib, sp.PortName + ex.Message);
                return false;
            }
        }
    }
}
