public partial class dravoZo
{
    /// <summary>
    /// Returns the menu code in tickPosMenu for the stock row that matches Companyid and StockId.
    /// When Toptan is true and tickPosMenu2 reads as non-zero, tickPosMenu2 is returned instead. If
    /// no row matches, the result is 0. Example: tickPosMenu 5 and tickPosMenu2 0 with Toptan true
    /// gives 5; with tickPosMenu2 7 it gives 7.
    /// </summary>
    public int GetStokDepartMan(int StockId, System.Boolean Toptan = false)
    {
        int Depar = 0;
        System.Data.DataTable Tbl = null;
        Tbl = CeGetDataTable("select tickPosMenu, tickPosMenu2 from CARI_STOKLAR where sto_Companyid = " + this.Companyid + " and sto_RECno = " + StockId);
        try
        {
            System.Boolean RecVar;
            RecVar = Tbl.Rows.Count > 0;
            if (RecVar)
            {
                // Only the first row is read; any further rows with the same keys are ignored.
                Depar = this.FieldToInt(Tbl.Rows[0]["tickPosMenu"]);
            }
            else
            {
                // This early return still runs the finally block, so the table is disposed.
                return 0;
            }

            if (Toptan == true)
            {
                System.Boolean Dep2var;
                // A zero in tickPosMenu2 counts as unset, so the code from tickPosMenu is kept.
                Dep2var = this.FieldToInt(Tbl.Rows[0]["tickPosMenu2"]) != 0;
                if (Dep2var)
                {
                    Depar = this.FieldToInt(Tbl.Rows[0]["tickPosMenu2"]);
                }
            }

            return Depar;
        }
        finally
        {
            if (Tbl != null)
                Tbl.Dispose();
        }
    }

    /// <summary>
    /// Gets the Isim text from POS_MENUS by Kod, such as a code from GetStokDepartMan. An unmatched
    /// code gives an empty string, not null.
    /// </summary>
    public string GetStokDepartManName(int PosDepartman)
    {
        string r;
        System.Data.DataTable Tbl = null;
        Tbl = CeGetDataTable("select Isim from POS_MENUS where Companyid = " + this.Companyid + " and Kod = " + PosDepartman);
        try
        {
            System.Boolean RecVar = Tbl.Rows.Count > 0;
            if (RecVar)
            {
                // Calling ToString on a DBNull field also gives an empty string, so a null name
                // looks the same as a missing row.
                r = Tbl.Rows[0]["Isim"].ToString();
            }
            else
            {
                r = "";
            }
        }
        finally
        {
            if (Tbl != null)
                Tbl.Dispose();
        }

        // r is set on both branches before the finally block runs, so the value is returned after
        // the table is disposed.
        return r;
    }

    /// <summary>
    /// Deletes the files in the top level of OflinePath that getFiles matches with "CDLg_" +
    /// Deviceid. If the directory is missing, nothing happens. The first exception is logged and
    /// ends the loop, so files after the failing one are left in place.
    /// </summary>
    public void CariDosyaSil()
    {
        try
        {
            System.Boolean DosyaVar;
            System.String[] fileList = null;
            System.Int32 i;
            DosyaVar = System.IO.Directory.Exists(this.OflinePath);
            if (DosyaVar)
            {
                fileList = getFiles(this.OflinePath + "\\", "CDLg_" + this.Deviceid, System.IO.SearchOption.TopDirectoryOnly);
                i = 0;
                while (i < fileList.Length)
                {
                    System.IO.File.Delete(fileList[i]);
                    i++;
                }
            }
        }
        catch (System.Exception ex)
        {
            this.WriteLog("CariDosyaSil:" + ex.Message, ex);
        }
    }

    /// <summary>
    /// Adds up the amounts held in the matching file names for one account. Each full path is split
    /// on '&amp;'. Part 1 is compared with VActId, and part 3 is read by StrToFloat and divided by
    /// 100. Example: parts "A12" and "1550" add 15.50 when VActId is "A12".
    /// </summary>
    public double CariDosyadanToplamGonderilmeyen(string VActId)
    {
        double retv;
        try
        {
            double toplam = 0d;
            System.String[] p_files = null;
            System.Boolean DosyaVar;
            System.String[] fileList = null;
            DosyaVar = System.IO.Directory.Exists(this.OflinePath);
            if (DosyaVar)
            {
                fileList = getFiles(this.OflinePath + "\\", "CDLg_" + this.Deviceid, System.IO.SearchOption.TopDirectoryOnly);
                if (fileList.Length == 0)
                {
                    // With no matching files, the sum is 0 without any parsing.
                    return 0d;
                }

                System.Int32 j;
                j = 0;
                while (j < fileList.Length)
                {
                    p_files = fileList[j].Split('&');
                    // A name with fewer than four '&' parts throws an exception here or at part 3.
                    // The catch then turns the whole result into 0, not a partial sum.
                    if (p_files[1] == VActId)
                    {
                        toplam += this.StrToFloat(p_files[3]) / 100d;
                    }

                    j++;
                }

                retv = toplam;
            }
            else
            {
                retv = 0d;
            }
        }
        catch
        {
            retv = 0d;
        }

        return retv;
    }

    /// <summary>
    /// Computes its sum by the same steps as CariDosyadanToplamGonderilmeyen: the same file
    /// pattern, the same parts and the same division by 100. Any exception also gives 0.
    /// </summary>
    public double CariDosyadanToplamAlTumu(string VActId)
    {
        double retv;
        try
        {
            double toplam = 0d;
            System.String[] p_files = null;
            System.Boolean DosyaVar;
            System.String[] fileList = null;
            DosyaVar = System.IO.Directory.Exists(this.OflinePath);
            if (DosyaVar)
            {
                fileList = getFiles(this.OflinePath + "\\", "CDLg_" + this.Deviceid, System.IO.SearchOption.TopDirectoryOnly);
                if (fileList.Length == 0)
                {
                    return 0d;
                }

                System.Int32 j;
                j = 0;
                while (j < fileList.Length)
                {
                    p_files = fileList[j].Split('&');
                    if (p_files[1] == VActId)
                    {
                        toplam += this.StrToFloat(p_files[3]) / 100d;
                    }

                    j++;
                }

                retv = toplam;
            }
            else
            {
                retv = 0d;
            }
        }
        catch
        {
            retv = 0d;
        }

        return retv;
    }

    /// <summary>
    /// Renames each file in the top level of OflinePath that matches Deviceid + "*.cnv" by
    /// replacing "cnv" with "cvs". The first exception is logged and stops the loop, so the
    /// remaining files keep their names.
    /// </summary>
    public void CariDosyaDegistir()
    {
        try
        {
            System.Boolean DosyaVar;
            System.String[] fileList = null;
            System.Int32 i;
            DosyaVar = System.IO.Directory.Exists(this.OflinePath);
            if (DosyaVar)
            {
                fileList = getFiles(this.OflinePath + "\\", this.Deviceid + "*.cnv", System.IO.SearchOption.TopDirectoryOnly);
                i = 0;
                while (i < fileList.Length)
                {
                    // Replace works on the whole path string, so every "cnv" anywhere in the path
                    // changes, not only the one in the extension.
                    System.IO.File.Move(fileList[i], fileList[i].Replace("cnv", "cvs"));
                    i++;
                }
            }
        }
        catch (System.Exception ex)
        {
            this.WriteLog("CariDosyaGeçir:" + ex.Message, ex);
        }
    }

    /// <summary>
    /// Writes one file per comma-separated TerminalRef entry, so "A,B" gives two files with the
    /// same amount. An empty TerminalRef still gives one file with an empty last part. A failed
    /// write is logged and shown, so the collection is not taken as saved.
    /// </summary>
    public void CariDosyaOlustur(string ActID, string Zaman, System.String status, string TerminalRef, string Tutar)
    {
        try
        {
            System.String[] BelVer;
            BelVer = TerminalRef.Split(',');
            // If OflinePath does not exist, no file is written and no message is shown.
            if (System.IO.Directory.Exists(this.OflinePath))
            {
                int i = 0;
                while (i < BelVer.Length)
                {
                    // The file name holds '&'-separated parts in order: Deviceid, ActID, Zaman,
                    // Tutar, status and one reference. XmlDegerYaz_ then stores Tutar under the
                    // key "TUT".
                    this.XmlDegerYaz_(this.OflinePath + "\\" + this.Deviceid + "&" + ActID + "&" + Zaman + "&" + Tutar + "&" + status + "&" + BelVer[i], "TUT", Tutar);
                    i++;
                }
            }
        }
        catch (System.Exception ex)
        {
            this.WriteLog("CariDosyaOlustur:" + ex.Message, ex);
            this.MsgUyar("CariDosyaOlustur:" + ex.Message);
        }
    }

    /// <summary>
    /// Adds a two-state, centred check box column bound to KolonAdi, with grid as its owner. A
    /// failure is only logged, so the grid can end up without the column and no message is shown.
    /// </summary>
    public void CheckBoxKolonOlustur(System.Windows.Forms.DataGrid grid, System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        try
        {
            System.Drawing.Color clr;
            clr = System.Drawing.Color.White;
            PrireRio.trxDataGridCheckBoxColumn cb;
            cb = new PrireRio.trxDataGridCheckBoxColumn();
            cb.ThreeState = false;
            cb.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            cb.Owner = grid;
            cb.MappingName = KolonAdi;
            cb.Width = Genislik;
            cb.NullText = "";
            cb.HeaderText = Baslik;
            ts1.GridColumnStyles.Add(cb);
            // AlternatingBackColor is set after the column is added to the table style.
            cb.AlternatingBackColor = clr;
        }
        catch (System.Exception ex)
        {
            this.WriteLog("KolonOlustur:OldugundanEminOl>" + ex.Message, ex);
        }
    }

    /// <summary>
    /// Uses left alignment for the column.
    /// </summary>
    public void KolonOlustur(System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik)
    {
        this.KolonOlustur(ts1, KolonAdi, Genislik, Baslik, System.Windows.Forms.HorizontalAlignment.Left);
    }

    /// <summary>
    /// Builds a read-only text column and picks its display format from substrings of KolonAdi. The
    /// checks run in order and each match overwrites the one before. Example: "AdetTutar" ends with
    /// N2 because Tutar is checked after Adet, and "MiktarTarih" ends with N2 because Miktar is
    /// checked last.
    /// </summary>
    public void KolonOlustur(System.Windows.Forms.DataGridTableStyle ts1, string KolonAdi, int Genislik, string Baslik, System.Windows.Forms.HorizontalAlignment Align)
    {
        try
        {
            System.Windows.Forms.DataGridTextBoxColumn boardCol;
            boardCol = new System.Windows.Forms.DataGridTextBoxColumn();
            boardCol.Alignment = Align;
            boardCol.ReadOnly = true;
            boardCol.MappingName = KolonAdi;
            boardCol.Width = Genislik;
            boardCol.NullText = "";
            boardCol.HeaderText = Baslik;

            bool Tarih;
            Tarih = KolonAdi.IndexOf("Tarih") > -1;
            if (Tarih)
            {
                // The match is case-sensitive, so a name containing "tarih" in lower case gets no
                // date format.
                boardCol.Format = "dd/MM/yyyy";
            }

            bool Adet;
            Adet = KolonAdi.IndexOf("Adet") > -1;
            if (Adet)
            {
                boardCol.Format = "N0";
            }

            bool Tutar;
            Tutar = KolonAdi.IndexOf("Tutar") > -1;
            if (Tutar)
            {
                boardCol.Format = "N2";
            }

            bool Id;
            // Only an upper-case "ID" matches. A name such as "StokId" keeps the default format,
            // while any name containing "ID" gets N0.
            Id = KolonAdi.IndexOf("ID") > -1;
            if (Id)
            {
                boardCol.Format = "N0";
            }

            bool Sira;
            Sira = KolonAdi.IndexOf("Sira") > -1;
            if (Sira)
            {
                boardCol.Format = "N0";
            }

            bool Miktar;
            Miktar = KolonAdi.IndexOf("Miktar") > -1;
            if (Miktar)
            {
                boardCol.Format = "N2";
            }

            // On an exception the column is not added and the error is only logged.
            ts1.GridColumnStyles.Add(boardCol);
        }
        catch (System.Exception ex)
        {
            this.WriteLog("KolonOlustur:OldugundanEminOl>" + ex.Message, ex);
        }
    }

    /// <summary>
    /// Asks with both flags set to false.
    /// </summary>
    public System.Boolean MsgSor(string Msj)
    {
        return MsgSor(Msj, false, false);
    }

    public System.Boolean MsgSor(string Msj, System.Boolean guvenlicikis, System.Boolean YKConnectDisable)
    {
        System.Windows.Forms.DialogResult a;
        // Shows a Yes/No question box titled "Sorgu" and waits for the user's answer.
        a = POS.Controls.POSMessageBox.Show(Msj, "Sorgu", POS.Controls.POSMessageBox.MessageType.Question, System.Windows.Forms.MessageBoxButtons.YesNo, null);
        // Returns true for Yes, and also for OK. Every other result, including a dialog closed
        // without an answer, gives false.
        return a == System.Windows.Forms.DialogResult.OK || a == System.Windows.Forms.DialogResult.Yes;
    }
}
