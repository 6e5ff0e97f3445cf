using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using dalreRex;
using Timer = System.Windows.Forms.Timer;

namespace Tests.Main.Payment
{
    // Answers the modal dialogs a step opens (payment screens, message boxes): each one seen is
    // recorded with its type and texts, then handled by the test or cancelled.
    internal sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs(Func<Form, bool> answer = null)
        {
            timer.Tick += delegate
            {
                var open = new List<Form>();
                foreach (Form f in Application.OpenForms) open.Add(f);
                foreach (Form f in open)
                {
                    if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None) continue;
                    Seen.Add(f.GetType().Name + ": " + Texts(f));
                    if (answer == null || !answer(f))
                        f.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        public string Of<T>() => Seen.Find(s => s.StartsWith(typeof(T).Name + ":"));

        static string Texts(Control c)
        {
            string s = c.Visible || c is Form ? c.Text : "";
            foreach (Control k in c.Controls)
            {
                string t = Texts(k);
                if (t.Length > 0) s += "|" + t;
            }
            return s;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    internal static class Priv
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static T Get<T>(object o, string name)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o is Type ? null : o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value)
        {
            for (Type t = o as Type ?? o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) { f.SetValue(o is Type ? null : o, value); return; }
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All & ~BindingFlags.DeclaredOnly))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);
    }

    // The till's service object as Program.Main sets it up, with a sale on the screen. The sale tables normally come
    // from queries whose text is hidden, so they are built here with the columns the payment code reads.
    internal static class Till
    {
        public static dravoZo Lib()
        {
            var lib = new dravoZo();
            lib.SetCeLib();
            lib.ProgramPath = Path.Combine(Path.GetTempPath(), "w5-till-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lib.ProgramPath);
            // GetSystemIni's own default for the font; its other switches are compared with hidden
            // text, so the tests set the few they need themselves.
            lib.AppFont = "Verdana, 10pt";
            return lib;
        }

        public static frmMainSys Sale(dravoZo lib, double total, double returned = 0)
        {
            var f = new frmMainSys { SrvLib = lib };
            var head = new DataTable();
            foreach (var c in new[] { "TOPLAM", "tlTutar", "IHTFTUT_GT", "DipIsk" }) head.Columns.Add(c, typeof(double));
            DataRow row = head.NewRow();
            row["TOPLAM"] = row["tlTutar"] = row["IHTFTUT_GT"] = total;
            row["DipIsk"] = 0d;
            head.Rows.Add(row);
            var lines = new DataTable();
            lines.Columns.Add("isktutar", typeof(double));
            lines.Columns.Add("iskonto", typeof(double));
            lines.Rows.Add(total, 0d);
            var returns = lines.Clone();
            if (returned > 0) returns.Rows.Add(returned, 0d);
            Priv.Set(f, "HeaderTable", head);
            f.drBaslik = row;
            f.dtFisDetay = lines;
            f.dtIadeFisDetay = returns;
            Priv.Set(f, "DiscountTable", Payments());
            Priv.Set(f, "vatTable", new DataTable());
            f.Root = 101;
            return f;
        }

        // Payment rows as the payment screen writes and reads them.
        public static DataTable Payments()
        {
            var t = new DataTable();
            foreach (var c in new[] { "vptaksit", "PType", "id", "SanalBankaId", "CARDTYPE" }) t.Columns.Add(c, typeof(int));
            t.Columns.Add("tutar", typeof(double));
            return t;
        }

        // The payment screen filled in as frmMainSys.btnNakit_Click fills it before showing it.
        public static frmMainSysNakit PaymentScreen(frmMainSys sale)
        {
            var n = new frmMainSysNakit();
            n.FRMMainSys = sale;
            n.SrvLib = sale.SrvLib;
            n.dtTahsilat = Priv.Get<DataTable>(sale, "DiscountTable");
            n.CashId = 0;
            n.IlkClick = false;
            n.iade = sale.dtIadeFisDetay.Rows.Count > 0;
            n.FisToplami = Convert.ToDouble(sale.drBaslik["TOPLAM"]) - sale.GetIadeToplam();
            n.lblToplam.Text = n.FisToplami.ToString("#,##0.00");
            n.lblKartAlinan.Text = sale.GetKartTahsilatToplam().ToString("#,##0.00");
            n.Sifirla();
            n.edtAlinan.Text = n.FisToplami.ToString("#,##0.00");
            n.cbDoviz.SelectedIndex = -1;
            n.edtDovizAlinan.Text = "";
            n.edtDovizKur.Text = "";
            n.lblDovizParaUstu.Text = "";
            return n;
        }
    }

    // A device or service on this machine that the till is pointed at through its setting; it
    // records each request and answers with what the test gives for that request.
    internal sealed class Listener : IDisposable
    {
        readonly HttpListener http = new HttpListener();
        public readonly string Url;
        public readonly List<string> Requests = new List<string>();

        public Listener(string path, Func<string, string, string> answer)
        {
            for (int tries = 0; ; tries++)
            {
                Url = "http://127.0.0.1:" + new Random().Next(20000, 60000) + "/" + path;
                try { http.Prefixes.Clear(); http.Prefixes.Add(Url); http.Start(); break; }
                catch (HttpListenerException) when (tries < 5) { }
            }
            new Thread(() =>
            {
                try
                {
                    while (http.IsListening)
                    {
                        HttpListenerContext c = http.GetContext();
                        string body = new StreamReader(c.Request.InputStream).ReadToEnd();
                        string key = c.Request.Headers["SOAPAction"] ?? c.Request.Url.AbsolutePath;
                        lock (Requests) Requests.Add(key + " " + body);
                        byte[] reply = Encoding.UTF8.GetBytes(answer(key, body));
                        c.Response.ContentType = body.StartsWith("<") ? "text/xml; charset=utf-8" : "application/json";
                        c.Response.KeepAlive = false;
                        c.Response.OutputStream.Write(reply, 0, reply.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() => http.Close();
    }
}
