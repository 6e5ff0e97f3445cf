/*
 * Gathers helper routines for the partial class: installed printer names, a terminal printer
 * lookup that tries two queries, key/value settings kept as XML, a permission check for the
 * current user, and small numeric helpers. The XML routines share one layout, a Settings table
 * with string columns Setting and Value. XmlDegerAl and XmlDegerYaz resolve the file under
 * ProgramPath, while XmlDegerYaz_ uses the path as given. GetYetkisiVar first calls check_usblock
 * and consults the database for the operation tag only when that returns false.
 */
using System;

public partial class dravoZo
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public System.Collections.ArrayList GetSystemPrinterList()
    {
        System.Collections.ArrayList LList = new System.Collections.ArrayList();
        // Names are copied from PrinterSettings.InstalledPrinters, so the list is empty when no
        // printer is installed.
        foreach (string LPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
        {
            LList.Add(LPrinter);
        }

        return LList;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string GetStokYazicisi(int SID, string SGK)
    {
        // The first lookup passes the numeric SID and returns the ADI column of the first row; the
        // finally block disposes the table even on that early return.
        System.Data.DataTable ds = CeGetDataTable("exec PosGetTerminalYazicisi " + Companyid + "," + SID);
        try
        {
            if (KayıtVarmi(ds))
            {
                return ds.Rows[0]["ADI"].ToString();
            }
        }
        finally
        {
            if (ds is object)
                ds.Dispose();
        }

        // The fallback passes SGK as a quoted literal, with null treated as empty and quotes
        // doubled, so O'K is sent as 'O''K'.
        System.Data.DataTable ds1 = CeGetDataTable("exec PosGetTerminalYazicisi " + Companyid + ",'" + (SGK ?? "").Replace("'", "''") + "'");
        try
        {
            if (KayıtVarmi(ds1))
            {
                return ds1.Rows[0]["ADI"].ToString();
            }
        }
        finally
        {
            if (ds1 is object)
                ds1.Dispose();
        }

        // An empty string means neither lookup returned a row.
        return "";
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public string XmlDegerAl(string xmlfile, string Key, string VDefault)
    {
        string Read = string.Empty;
        System.Data.DataSet _Data = new System.Data.DataSet();
        System.Data.DataRow[] _Node;
        bool _Control;
        bool _load;
        try
        {
            _load = System.IO.File.Exists(ProgramPath + @"\" + xmlfile);
            if (_load)
            {
                using (System.Xml.XmlReader _Reader = System.Xml.XmlReader.Create(ProgramPath + @"\" + xmlfile, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }))
                    _Data.ReadXml(_Reader);
            }
            else
            {
                // A missing file gets an empty Settings table with the same two columns, so the
                // Select below finds nothing and the default logic applies.
                _Data.Tables.Add("Settings");
                _Data.Tables[0].Columns.Add("Setting", typeof(string));
                _Data.Tables[0].Columns.Add("Value", typeof(string));
            }

            // If the file exists but has no Settings table, this indexer yields null and the
            // exception reaches the caller.
            _Node = _Data.Tables["Settings"].Select("Setting='" + Key + "'");
            // Only exactly one match is read; zero or duplicate rows leave Read empty.
            _Control = _Node.Length == 1;
            if (_Control)
            {
                Read = _Node[0]["Value"].ToString();
            }

            // A missing key and an empty stored value are handled alike: Key absent with VDefault
            // "1" returns "1", and with VDefault "" returns "".
            if (Read == "")
            {
                if (VDefault != "")
                    return VDefault;
                return Read;
            }

            return Read;
        }
        finally
        {
            if (_Data is object)
                _Data.Dispose();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void XmlDegerYaz_(string xmlFile, string Key, string Value)
    {
        System.Data.DataSet _Data = new System.Data.DataSet();
        System.Data.DataRow[] _Node;
        bool _load = default;
        System.Data.DataRow _AttributeX = default;
        try
        {
            // Here xmlFile is used as given, unlike XmlDegerYaz, which joins it to ProgramPath.
            _load = System.IO.File.Exists(xmlFile);
            if (_load == false)
            {
                _Data.Tables.Add("Settings");
                _Data.Tables[0].Columns.Add("Setting", typeof(string));
                _Data.Tables[0].Columns.Add("Value", typeof(string));
            }
            else
            {
                using (System.Xml.XmlReader _Reader = System.Xml.XmlReader.Create(xmlFile, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }))
                    _Data.ReadXml(_Reader);
            }

            _Node = _Data.Tables[0].Select("Setting='" + Key + "'");
            // A single match is updated in place; zero or several matches append a new row, so
            // existing duplicates remain.
            if (_Node.Length == 1)
            {
                _Node[0]["Value"] = Value;
            }
            else
            {
                _AttributeX = _Data.Tables["Settings"].NewRow();
                _AttributeX["Setting"] = Key;
                _AttributeX["Value"] = Value;
                _Data.Tables["Settings"].Rows.Add(_AttributeX);
            }

            // The whole DataSet is written back, replacing the file's previous contents.
            _Data.WriteXml(xmlFile);
            _Data.Dispose();
        }
        finally
        {
            if (_Data is object)
                _Data.Dispose();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void XmlDegerYaz(string xmlFile, string Key, string Value)
    {
        System.Data.DataSet _Data = new System.Data.DataSet();
        System.Data.DataRow[] _Node;
        bool _load = default;
        System.Data.DataRow _AttributeX = default;
        try
        {
            // Same steps as XmlDegerYaz_, but reading and writing under ProgramPath, the same
            // location XmlDegerAl reads.
            _load = System.IO.File.Exists(ProgramPath + @"\" + xmlFile);
            if (_load == false)
            {
                _Data.Tables.Add("Settings");
                _Data.Tables[0].Columns.Add("Setting", typeof(string));
                _Data.Tables[0].Columns.Add("Value", typeof(string));
            }
            else
            {
                using (System.Xml.XmlReader _Reader = System.Xml.XmlReader.Create(ProgramPath + @"\" + xmlFile, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null }))
                    _Data.ReadXml(_Reader);
            }

            _Node = _Data.Tables[0].Select("Setting='" + Key + "'");
            if (_Node.Length == 1)
            {
                _Node[0]["Value"] = Value;
            }
            else
            {
                _AttributeX = _Data.Tables["Settings"].NewRow();
                _AttributeX["Setting"] = Key;
                _AttributeX["Value"] = Value;
                _Data.Tables["Settings"].Rows.Add(_AttributeX);
            }

            _Data.WriteXml(ProgramPath + @"\" + xmlFile);
            _Data.Dispose();
        }
        finally
        {
            if (_Data is object)
                _Data.Dispose();
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool CeGetYetkisiVar(int TagNo, bool ShowMesaj)
    {
        // Delegates to eyYJxNJw1Ko1AqF2U0D, passing the field TaZX04pow with the caller's
        // arguments.
        return eyYJxNJw1Ko1AqF2U0D(TaZX04pow, TagNo, ShowMesaj);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool check_usblock(ref string password)
    {
        try
        {
            string Key = "";
            bool Ret = false;
            foreach (var drive in System.IO.DriveInfo.GetDrives())
            {
                // Non-removable drives are skipped. The else below belongs to the file test, so
                // the first removable drive without the key file ends the loop with false.
                if (drive.DriveType == System.IO.DriveType.Removable)
                    if (System.IO.File.Exists(drive.ToString() + @"ioslppas.bin"))
                    {
                        var file = new System.IO.StreamReader(drive.ToString() + @"ioslppas.bin");
                        // Key is not reset per drive, so on the first drive it becomes "|" plus
                        // the file's first line, and later drives append to the previous GetSifre
                        // result.
                        Key = Key + "|" + file.ReadLine();
                        file.Close();
                        Key = GetSifre(Key, "");
                        // At least seven fields are expected; fewer raise an exception that the
                        // catch turns into false.
                        var info = Key.Split('|');
                        var Id = StrToInt(info[0]);
                        var Name = info[1];
                        var Company = info[2];
                        var Password = info[3];
                        var Edition = StrToInt(info[4]);
                        var Email = info[5];
                        // Field 6 must equal the drive root without backslashes, so drive "E:\"
                        // needs "E:".
                        if (info[6] != @drive.ToString().Replace(@"\", ""))
                            return false;
                        var sdParams = new System.Collections.ArrayList();
                        CeAddParams(sdParams, "@Kullanicino", Id);
                        CeAddParams(sdParams, "@Name", Name);
                        CeAddParams(sdParams, "@Company", Company);
                        CeAddParams(sdParams, "@Password", Password);
                        CeAddParams(sdParams, "@Edition", Edition);
                        CeAddParams(sdParams, "@LastEdition", Edition);
                        // A returned row stores the file's password in the ref argument and takes
                        // Ret from the row's @LastEdition column. With no row, the loop moves on
                        // to the next drive.
                        var dt = CeGetDataTableForParams("Proc_HaspControl", sdParams);
                        using (dt)
                        {
                            if (KayıtVarmi(dt))
                            {
                                password = Password;
                                Ret = FieldToBoolean(dt.Rows[0]["@LastEdition"]);
                                break;
                            }
                        }
                    }
                    else
                    {
                        Ret = false;
                        break;
                    }
            }

            return Ret;
        }
        catch (Exception)
        {
            // Any failure, including malformed file content or a failed query, yields false.
            return false;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool GetYetkisiVar(int TagNo, bool ShowMesaj)
    {
        string password = "";
        bool permit;
        string SqlCmd = default;
        // A true result from check_usblock grants permission without any database lookup.
        if (!check_usblock(ref password))
        {
            try
            {
                // Without this file, permission is granted outright.
                if (!System.IO.File.Exists(ProgramPath + "//BulutData.bnz"))
                {
                    permit = true;
                }
                else
                {
                    // PosGetUserOp returns rows when the tag is blocked for the user: any row
                    // denies and zero rows allow.
                    SqlCmd = "exec PosGetUserOp " + Companyid + ",'" + UserId + "'," + TagNo.ToString();
                    // Online chooses between GetDataTable_ and CeGetDataTable; either result is
                    // kept in the shared field dsTemp.
                    bool online = Online;
                    if (online)
                    {
                        dsTemp = GetDataTable_(SqlCmd);
                    }
                    else
                    {
                        dsTemp = CeGetDataTable(SqlCmd);
                    }

                    if (ShowMesaj && dsTemp.Rows.Count > 0)
                        MsgUyar("Bu işlemi yapmak için yetkiniz yeterli değil!!!");
                    permit = dsTemp.Rows.Count == 0;
                }
            }
            catch (Exception ex)
            {
                // On any exception, the error is logged and permission is granted.
                WriteLog("Yetki" + ex.ToString());
                permit = true;
            }
        }
        else
            permit = true;

        return permit;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public double Frac(double value)
    {
        // Casting to long truncates toward zero, so the fraction keeps the sign of value: 3.75
        // gives 0.75 and -3.75 gives -0.75.
        return value - (long)value;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public double Power(double value1, double value2)
    {
        double result = Math.Pow(value1, value2);
        return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public double RoundTo(double value, int digit)
    {
        // Math.Round without a mode rounds midpoints to even, so RoundTo(0.125, 2) gives 0.12;
        // digit outside 0 to 15 throws.
        double result = Math.Round(value, digit);
        return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal double Round2(double value)
    {
        double result = default;
        // Midpoints round away from zero, so 0.125 gives 0.13, unlike RoundTo.
        result = Math.Round(value, 2, MidpointRounding.AwayFromZero);
        return result;
    }
}
