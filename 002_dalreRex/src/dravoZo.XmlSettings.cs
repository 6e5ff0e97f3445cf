/*
 * Reads and writes application settings kept as flat JSON objects of string keys and values under
 * ProgramPath, looks up a stock item's printer in the database, and reads an older XML key/value
 * table. Each read deserializes the whole file; unreadable JSON yields an empty dictionary and
 * leaves a copy named with a "_bozuk.json" suffix. Writes load the file, set one key, write an
 * indented copy to a ".tmp" file and then swap it in with File.Replace, or File.Move when no file
 * exists yet. Most other public members are thin wrappers that pass their arguments straight to
 * XmlDegerAl, XmlDegerYaz or GetSystemIni.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;

using Newtonsoft.Json;

public partial class dravoZo
{
    // --- Metotlar ---
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetStokYazicisi(int SID, string SGK)
    {
        string GetStokYazicisiRet;
        DataTable dt;

        // The first lookup is by stock id within the current Companyid. A hit returns
        // OzellikYazicisi from the first row, and the finally still disposes the table before the
        // method returns.
        dt = CeGetDataTable("select * from Stok where Companyid = " + Companyid + " and STOKID=" + SID.ToString());
        try
        {
            if (KayitVarmi(dt))
                return dt.Rows[0]["OzellikYazicisi"].ToString();
        }
        finally
        {
            if (dt != null) dt.Dispose();
        }

        // Falls back to the stock group code when no row matched the id. A null code becomes ""
        // and single quotes are doubled, so a code of A'B is sent as 'A''B'.
        dt = CeGetDataTable("select * from Stok where Companyid = " + Companyid + " and SGRUPKODU='" + (SGK ?? "").Replace("'", "''") + "'");
        try
        {
            // When several rows share the group code, only the first row's value is used; with no
            // row at all the result is "".
            if (KayitVarmi(dt))
                GetStokYazicisiRet = dt.Rows[0]["OzellikYazicisi"].ToString();
            else
                GetStokYazicisiRet = "";
        }
        finally
        {
            if (dt != null) dt.Dispose();
        }
        return GetStokYazicisiRet;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string XmlDegerAl(string jsonFile, string Key, string VDefault)
    {
        Dictionary<string, string> configPairs;
        // Path.Combine discards ProgramPath when jsonFile is already an absolute path, so callers
        // may pass either form.
        string path = Path.Combine(ProgramPath, jsonFile);

        if (File.Exists(path))
        {
            try
            {
                // FileShare.Read lets other readers open the file while it is being parsed.
                var json = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                try
                {
                    var streamReader = new StreamReader(json);
                    try
                    {
                        var reader = new Newtonsoft.Json.JsonTextReader(streamReader);
                        try
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            // A JSON null literal deserializes to null and is replaced by an empty
                            // dictionary; malformed content throws and is handled by the catch
                            // below.
                            configPairs = serializer.Deserialize<Dictionary<string, string>>(reader) ?? new Dictionary<string, string>();
                        }
                        finally
                        {
                            if (reader != null) ((IDisposable)reader).Dispose();
                        }
                    }
                    finally
                    {
                        if (streamReader != null) streamReader.Dispose();
                    }
                }
                finally
                {
                    if (json != null) json.Dispose();
                }
            }
            catch (Exception ex)
            {
                // The caller still gets a value: with an empty dictionary the default is returned,
                // and the unreadable file is copied beside itself, for example settings.json to
                // settings.json_bozuk.json, overwriting an earlier copy. A failing copy is
                // ignored.
                Debug.WriteLine("XmlDegerAl read error: " + ex.Message);
                configPairs = new Dictionary<string, string>();
                if (File.Exists(path))
                {
                    try
                    {
                        File.Copy(path, path + "_bozuk" + ".json", true);
                    }
                    catch
                    {
                    }
                }
            }
        }
        else
            configPairs = new Dictionary<string, string>();

        string val;
        // A stored empty string counts as missing, so the default is used instead. A null Key
        // makes TryGetValue throw ArgumentNullException.
        if (configPairs.TryGetValue(Key, out val) && !string.IsNullOrEmpty(val))
            return val;
        // A null or empty default ends as string.Empty, so this method never returns null.
        if (!string.IsNullOrEmpty(VDefault))
            return VDefault;
        return string.Empty;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void XmlDegerYaz_(string jsonFile, string Key, string Value)
    {
        Dictionary<string, string> configPairs;
        // The path is used exactly as given, not combined with ProgramPath as in XmlDegerYaz, so a
        // relative name resolves against the process's current directory.
        string path = jsonFile;
        string tmpPath = path + ".tmp";

        if (File.Exists(path))
        {
            try
            {
                var json = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                try
                {
                    var streamReader = new StreamReader(json);
                    try
                    {
                        var reader = new Newtonsoft.Json.JsonTextReader(streamReader);
                        try
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            configPairs = serializer.Deserialize<Dictionary<string, string>>(reader) ?? new Dictionary<string, string>();
                        }
                        finally
                        {
                            if (reader != null) ((IDisposable)reader).Dispose();
                        }
                    }
                    finally
                    {
                        if (streamReader != null) streamReader.Dispose();
                    }
                }
                finally
                {
                    if (json != null) json.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("XmlDegerYaz read error: " + ex.Message);
                // After a failed read the dictionary starts empty, so the write below keeps only
                // the new key; the copy made here is what still holds the old keys.
                configPairs = new Dictionary<string, string>();
                try
                {
                    if (File.Exists(path))
                        File.Copy(path, path + "_bozuk" + ".json", true);
                }
                catch
                {
                }
            }
        }
        else
            configPairs = new Dictionary<string, string>();

        // The indexer adds the key or overwrites an existing value.
        configPairs[Key] = Value;

        try
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // FileMode.Create truncates any ".tmp" left by an earlier failed write.
            var fs = new FileStream(tmpPath, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                var sw = new StreamWriter(fs);
                try
                {
                    var writer = new Newtonsoft.Json.JsonTextWriter(sw) { Formatting = Newtonsoft.Json.Formatting.Indented };
                    try
                    {
                        var serializer = new JsonSerializer();
                        // The writer, StreamWriter and FileStream are all disposed before the swap
                        // below, which flushes the content and releases the ".tmp" handle that
                        // File.Replace and File.Move need.
                        serializer.Serialize(writer, configPairs);
                    }
                    finally
                    {
                        if (writer != null) ((IDisposable)writer).Dispose();
                    }
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }
            }
            finally
            {
                if (fs != null) fs.Dispose();
            }

            // File.Replace puts the new content in place and moves the previous file to the same
            // "_bozuk.json" name used for unreadable copies, ignoring metadata errors; without a
            // target file the ".tmp" is simply renamed.
            if (File.Exists(path))
                File.Replace(tmpPath, path, path + "_bozuk" + ".json", true);
            else
                File.Move(tmpPath, path);
        }
        catch (Exception exy)
        {
            // The leftover ".tmp" is deleted on a best-effort basis and the exception is rethrown,
            // so callers such as AyarKaydet learn that nothing was saved.
            Debug.WriteLine("XmlDegerYaz write error: " + exy.Message);
            try
            {
                if (File.Exists(tmpPath))
                    File.Delete(tmpPath);
            }
            catch
            {
            }
            throw;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void XmlDegerYaz(string jsonFile, string Key, string Value)
    {
        Dictionary<string, string> configPairs;
        // Same read, update and swap sequence as XmlDegerYaz_, except that the file name is
        // resolved under ProgramPath.
        string path = Path.Combine(ProgramPath, jsonFile);
        string tmpPath = path + ".tmp";

        if (File.Exists(path))
        {
            try
            {
                var json = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                try
                {
                    var streamReader = new StreamReader(json);
                    try
                    {
                        var reader = new Newtonsoft.Json.JsonTextReader(streamReader);
                        try
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            configPairs = serializer.Deserialize<Dictionary<string, string>>(reader) ?? new Dictionary<string, string>();
                        }
                        finally
                        {
                            if (reader != null) ((IDisposable)reader).Dispose();
                        }
                    }
                    finally
                    {
                        if (streamReader != null) streamReader.Dispose();
                    }
                }
                finally
                {
                    if (json != null) json.Dispose();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("XmlDegerYaz read error: " + ex.Message);
                configPairs = new Dictionary<string, string>();
                try
                {
                    if (File.Exists(path))
                        File.Copy(path, path + "_bozuk" + ".json", true);
                }
                catch
                {
                }
            }
        }
        else
            configPairs = new Dictionary<string, string>();

        configPairs[Key] = Value;

        try
        {
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            var fs = new FileStream(tmpPath, FileMode.Create, FileAccess.Write, FileShare.None);
            try
            {
                var sw = new StreamWriter(fs);
                try
                {
                    var writer = new Newtonsoft.Json.JsonTextWriter(sw) { Formatting = Newtonsoft.Json.Formatting.Indented };
                    try
                    {
                        var serializer = new JsonSerializer();
                        serializer.Serialize(writer, configPairs);
                    }
                    finally
                    {
                        if (writer != null) ((IDisposable)writer).Dispose();
                    }
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }
            }
            finally
            {
                if (fs != null) fs.Dispose();
            }

            if (File.Exists(path))
                File.Replace(tmpPath, path, path + "_bozuk" + ".json", true);
            else
                File.Move(tmpPath, path);
        }
        catch (Exception exy)
        {
            Debug.WriteLine("XmlDegerYaz write error: " + exy.Message);
            try
            {
                if (File.Exists(tmpPath))
                    File.Delete(tmpPath);
            }
            catch
            {
            }
            throw;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Xml_DegerAl(string xmlfile, string Key, string VDefault)
    {
        string val = string.Empty;
        // The path is joined with a literal backslash rather than Path.Combine.
        string xmlPath = ProgramPath + "\\" + xmlfile;

        var xml = new DataSet();
        try
        {
            // When the file is missing, an empty "config" table with Key and Deger columns is
            // built so that the Select below still runs and simply finds nothing.
            if (File.Exists(xmlPath))
                xml.ReadXml(xmlPath);
            else
            {
                xml.Tables.Add("config");
                xml.Tables[0].Columns.Add("Key", typeof(string));
                xml.Tables[0].Columns.Add("Deger", typeof(string));
            }

            // The key is placed inside a DataTable filter expression. Exactly one match is
            // required, so zero or duplicate rows leave val empty.
            var rows = xml.Tables["config"].Select("Key='" + Key + "'");
            if (rows.Length == 1)
                val = rows[0]["Deger"].ToString();

            // The default replaces only an empty result. With no default the empty string is
            // returned.
            if (string.IsNullOrEmpty(val) && !string.IsNullOrEmpty(VDefault))
                return VDefault;

            return val;
        }
        finally
        {
            if (xml != null) xml.Dispose();
        }
    }

    /// <summary>
    /// Application parameters are read from the settings file named by the group.
    /// </summary>
    public string getParam(string VGroup, string VName, string VDefault) => XmlDegerAl(VGroup, VName, VDefault);

    /// <summary>
    /// The numeric group becomes the file name, so group 5 reads the file named "5" under
    /// ProgramPath.
    /// </summary>
    public string ParametreOku(int VGroup, string VName, string VDefault) => getParam(VGroup.ToString(), VName, VDefault);

    public string GetParam1(int VGroup, string VName, string VDefault) => getParam(VGroup.ToString(), VName, VDefault);

    public string ReadIni(string VSection, string VKey, string VDefault) => XmlDegerAl(VSection, VKey, VDefault);

    /// <summary>
    /// Writes the setting into the program's settings file; false when the write failed.
    /// </summary>
    public bool AyarKaydet(string Key, bool Value)
    {
        try
        {
            // A bool is stored as "1" or "0" in the file whose name GetString(15312) returns. A
            // write exception is logged through WriteLog and reported as false.
            XmlDegerYaz(GetString(15312), Key, Value ? "1" : "0");
            return true;
        }
        catch (Exception ex)
        {
            WriteLog("AyarKaydet " + Key, ex);
            return false;
        }
    }

    public void UygulamaParametireleriOku(string ParametreAdi, bool Yenile)
    {
        // Settings are reloaded through GetSystemIni only when Yenile is true; otherwise the call
        // does nothing.
        if (Yenile)
        {
            GetSystemIni();
        }
    }

    public void LoadSettings() => GetSystemIni();

    public void YaziciBilgileriAl() => GetSystemIni();

    public static bool FnFileExit(string FileName) => File.Exists(FileName);

    /// <summary>
    /// Creates the file as an empty data set, so it can be read back.
    /// </summary>
    public static void XmlFileExit(string FileName)
    {
        // WriteXml on a DataSet with no tables produces only an empty root element and overwrites
        // any existing file with that name.
        using (DataSet dataSet = new DataSet())
        {
            dataSet.WriteXml(FileName);
        }
    }

    /// <summary>
    /// The casts throw InvalidCastException for non-string arguments, while null passes through as
    /// a null string.
    /// </summary>
    public object KGetValSubEx(object VSection, object VKey, string VDefault) => XmlDegerAl((string)VSection, (string)VKey, VDefault);

    public void KSetValSubEx(object VSection, object VKey, string Value) => XmlDegerYaz((string)VSection, (string)VKey, Value);

    /// <summary>
    /// The report file whose name starts with the format key; with none, the key itself.
    /// </summary>
    public string FormatDosyasiBul(string FormatKey)
    {
        if (Directory.Exists(ReportPath))
        {
            // The first file whose name starts with FormatKey is returned without its directory,
            // so FormatKey FAT with FAT01.rpt present gives FAT01.rpt. The order of GetFiles
            // results is not guaranteed.
            foreach (string file in Directory.GetFiles(ReportPath, FormatKey + "*"))
            {
                return Path.GetFileName(file);
            }
        }
        // FormatKey comes back unchanged when ReportPath does not exist or no file name starts
        // with FormatKey.
        return FormatKey;
    }
}
