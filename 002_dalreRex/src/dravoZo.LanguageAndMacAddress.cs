/*
 * Supports a Windows Forms point-of-sale client with lookups for data types and machine hardware
 * addresses, a language id fetched from a web service, and per-form localisation, styling and
 * resolution scaling. GetLanguagaFile stores a language id in the instance field langid, and
 * loadLangFile then reads that language's JSON file. With a form, loadLangFile relabels the form's
 * controls and grid headers; with no form, it fills the string properties of the shared msg
 * object. DatasetFromWeb turns the service's XML reply into a DataSet, and an empty reply yields a
 * set with no tables, which callers read as failure.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Reflection;
using System.Drawing;
using System.Xml;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Management;
using POS;
using Process = System.Diagnostics.Process;
using FontManager = POS.Helpers.FontManager;

public partial class dravoZo
{
    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public System.Data.DbType GetSqlType(DataColumn dc)
    {
        // Matches on the lower-cased CLR type name, so Int32 columns are also reported as Int64,
        // and any type not listed, such as Byte[] or Single, falls through to DbType.Xml.
        System.Data.DbType type;
        switch (dc.DataType.Name.ToLower())
        {
            case "int32":
                type = System.Data.DbType.Int64;
                break;
            case "int64":
                type = System.Data.DbType.Int64;
                break;
            case "string":
                type = System.Data.DbType.String;
                break;
            case "decimal":
                type = System.Data.DbType.Decimal;
                break;
            case "double":
                type = System.Data.DbType.Double;
                break;
            case "boolean":
                type = System.Data.DbType.Boolean;
                break;
            case "datetime":
                type = System.Data.DbType.DateTime;
                break;
            default:
                type = System.Data.DbType.Xml;
                break;
        }
        return type;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public string CompPeriodWhere() => CompanyWhere() + " and periodid = " + Cperiodid;

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public string GetMacNIC()
    {
        // Returns the physical address of the first interface whose address text is not empty;
        // once result is set, every later interface is skipped by the continue.
        var networks = NetworkInterface.GetAllNetworkInterfaces();

        var result = "";

        for (var i = 0; i < networks.Length; i++)
        {
            if (result != String.Empty) continue;
            var adapterProperties = networks[i].GetIPProperties();
            result = networks[i].GetPhysicalAddress().ToString();
        }

        return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public string[] MacAl()
    {
        try
        {
            // Starts cmd.exe with no arguments and only its standard output redirected, then
            // blocks in ReadToEnd until that output closes.
            var pProcess = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo();
            pi.FileName = "cmd.exe";
            pi.UseShellExecute = false;
            pi.RedirectStandardInput = false;
            pi.RedirectStandardOutput = true;
            pi.CreateNoWindow = true;
            pProcess = System.Diagnostics.Process.Start(pi);
            pi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            var strOutput = pProcess.StandardOutput.ReadToEnd();
            var aStr = strOutput.Split(new[] {"\r\n",Environment.NewLine}, StringSplitOptions.None);
            string[] aItem = new string[aStr.Length - 3];
            for (int i = 3; i < aStr.Length - 1; i++)
            {

                if (aStr[i].Contains(" "))
                    aItem[i - 3] = aStr[i].Substring(0, 17).Replace(" ", "");
                else 
                    aItem[i - 3] = "";
            }
            aItem[aItem.Length - 1] = GetMacNIC();
            return aItem;
        }

        catch
        {
            // Also reached when there are fewer than three lines (negative array size) or a spaced
            // line is shorter than 17 characters, so callers must handle null.
            return null;
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public async Task<bool> GetLanguagaFile(string langid, string appid)
    {
        // Checks the instance field, not the langid parameter, so once an id is cached no request
        // is made and the method returns true.
        if (this.langid == "")
        {
            string url = DranotroLoginSettings.Default.UrlApi + "WebDranotroService.asmx/GetLanguageFromAppPermission";
            DataSet ct;

            HttpClient client = new HttpClient();
            try
            {
                string responseString = "";
                string strPost = "appid=" + appid;
                HttpContent c = new StringContent(strPost, Encoding.UTF8, "application/x-www-form-urlencoded");
                // ConfigureAwait(false) lets the rest of the method run off the UI thread, so
                // nothing after this point touches controls.
                HttpResponseMessage response = await client.PostAsync(url, c).ConfigureAwait(false);
                if (response.IsSuccessStatusCode)
                {
                    responseString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                // A non-success status leaves responseString empty, which yields a set with no
                // tables and a false result.
                ct = DatasetFromWeb(responseString);
                if (ct.Tables.Count == 0)
                    return false;
                if (ct.Tables[0].Rows.Count == 0)
                    return false;
                // Takes the first column of the first row as the language id for later
                // loadLangFile calls.
                this.langid = ct.Tables[0].Rows[0][0].ToString();
                return true;
            }

            catch (Exception)
            {
                return false;
            }
        }
        else
            return true;
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public void loadLangFile(string langid, Form form)
    {
        if (form != null)
        {
            // Applies base form styling before any text lookup, so it happens even when no
            // language file exists.
            form.BackColor = ColorTranslator.FromHtml("");
            form.Font = new Font("", 8f);
            form.Icon = Icon.ExtractAssociatedIcon(Assembly.GetExecutingAssembly().Location);
        }

        if (File.Exists(ProgramPath + "\\resources\\" + langid + "\\language.json"))
        {
            string langstring = File.ReadAllText(ProgramPath + "\\resources\\" + langid + "\\language.json");


            // Each entry pairs an id, matched against a control, column or property name, with the
            // text to show.
            List<Language> items = JsonConvert.DeserializeObject<List<Language>>(langstring);
            if (form != null)
            {
                System.Collections.Generic.IEnumerable<Control> items1 = GetAll(form);
                foreach (Control item in items1)
                {
                    // The checks compare the exact runtime type name, so a class derived from
                    // Label or Panel is not skipped.
                    if ((item.AccessibleDescription == " ") ||
                        (item.GetType().Name == "Label") ||
                        (item.GetType().Name == "TabPage") ||
                        (item.GetType().Name == "Panel"))
                        continue;

                    Language ln = null;
                    if (item.GetType().Name != "DataGridView")
                        ln = items.Find(delegate (Language i)
                        {
                            return i.id == item.Name;
                        });
                    else
                        ln = items.Find(delegate (Language i)
                        {
                            return i.id == item.Name;
                        });
                    if (ln == null)
                        continue;
                    if ((item.Name == "") || (item.Name == ""))
                        continue;

                    if (item.GetType().Name == "DataGridView")
                    {
                        DataGridView datagridview = item as DataGridView;
                        // Each column header is looked up by the column's Name; columns with no
                        // entry keep their header.
                        for (int ti = 0; ti < datagridview.Columns.Count; ti++)
                        {
                            Language cln = items.Find(delegate (Language i)
                            {
                                return i.id == datagridview.Columns[ti].Name;
                            });
                            if (cln != null)
                                datagridview.Columns[ti].HeaderText = cln.text;
                        }
                    }

                    item.Text = ln.text;
                }
            }
            else
            {
                System.Reflection.BindingFlags bindingFlags = System.Reflection.BindingFlags.Public |
                                                              System.Reflection.BindingFlags.NonPublic |
                                                              System.Reflection.BindingFlags.Instance;
                // Reads public and non-public instance properties and excludes "Item", the
                // indexer's name. SetValue assigns the text, so a matched property must accept a
                // string.
                var aProp = msg.GetType().GetProperties(bindingFlags).Where((e) => e.Name != "Item").ToList();
                foreach (System.Reflection.PropertyInfo mi in aProp)
                {
                    Language ln = items.Find(x => x.id == mi.Name);
                    if (ln == null)
                        continue;
                    mi.SetValue(msg, ln.text);
                }
            }
        }

        if (form == null)
            return;

        // The font and rounded-border styling below apply only when a form was given.
        form.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        FontManager.currentFontName = AppFont;
        FontManager.ApplyFontToForm(form);

        if ((form.Name != "") && (form.Name != ""))
        {
            form.Padding = new Padding(3, 3, 3, 3);
            ControlPainter.SetRoundedShadowWithBorder(form, 3, 3,
                Color.FromArgb(200, Color.FromArgb(30, 41, 59)),
                Color.FromArgb(80, 30, 41, 59), 0f);
        }
    }

    [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
    public void ScaleControlsByResolution(Form targetForm, Size designResolution)
    {
        try
        {
            float scaleX;
            float scaleY;
            float scale;
            Rectangle screenRect = Screen.PrimaryScreen.Bounds;
            scaleX = (float)screenRect.Width / (float)(designResolution.Width);
            scaleY = (float)screenRect.Height / (float)(designResolution.Height);
            // Uses the smaller ratio on both axes so proportions are kept; for a 1280x1024 design
            // on a 1920x1080 screen, X is 1.5 and Y is about 1.055, so 1.055 is used.
            scale = Math.Min(scaleX, scaleY);
            ScaleControlRecursive(targetForm, scale, scale);
        }
        catch (Exception ex)
        {
            // Scaling failures are shown to the user and not rethrown.
            System.Windows.Forms.MessageBox.Show("Error in ScaleControlsByResolution: " + ex.Message);

        }
    }

    /// <summary>
    /// Reads the data set XML a web service returned; empty text gives an empty set.
    /// </summary>
    private static DataSet DatasetFromWeb(string responseString)
    {
        DataSet dataSet = new DataSet();
        if (!string.IsNullOrEmpty(responseString))
        {
            // ReadXml infers the tables from the XML; malformed text throws, which GetLanguagaFile
            // catches and turns into false.
            dataSet.ReadXml(new StringReader(responseString));
        }
        return dataSet;
    }
}
