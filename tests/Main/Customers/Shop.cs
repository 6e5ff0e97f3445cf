using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using dalreRex;

namespace Tests.Main.Customers
{
    // The sale screen as Program.Main builds it (a service object, then frmMainSys with SrvLib),
    // on a temp program folder; private members, clicks, and answering the modal dialogs a step opens.
    internal static class Shop
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static frmMainSys Open()
        {
            dravoZo lib = new dravoZo();
            string dir = Path.Combine(Path.GetTempPath(), "w4-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            lib.SetCeLib();
            lib.Deviceid = "";
            lib.ProgramPath = dir + "/";
            frmMainSys main = new frmMainSys();
            main.SrvLib = lib;
            return main;
        }

        // The local database's file name is hidden text, so the service's database is pointed at a
        // temp SQLite file holding the tables a test needs.
        public static void LocalDb(dravoZo lib, params string[] sql)
        {
            object db = Get<object>(lib, "database");
            SQLiteConnection con = new SQLiteConnection("Data Source=" + lib.ProgramPath + "local.db");
            con.Open();
            foreach (string s in sql)
                using (SQLiteCommand cmd = new SQLiteCommand(s, con))
                    cmd.ExecuteNonQuery();
            Set(db, "Connection", con);
        }

        static MemberInfo Member(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                MemberInfo[] m = t.GetMember(name, MemberTypes.Field | MemberTypes.Property, Any | BindingFlags.DeclaredOnly);
                if (m.Length > 0) return m[0];
            }
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object o, string name)
        {
            MemberInfo m = Member(o.GetType(), name);
            return (T)(m is FieldInfo f ? f.GetValue(o) : ((PropertyInfo)m).GetValue(o));
        }

        public static void Set(object o, string name, object value)
        {
            MemberInfo m = Member(o.GetType(), name);
            if (m is FieldInfo f) f.SetValue(o, value); else ((PropertyInfo)m).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(Any))
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                }
            throw new MissingMethodException(name);
        }

        // Clicks a button the way a pressed button raises Click (the screen is not shown).
        public static void Click(object form, string control)
        {
            Call(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        // Runs `run`; each modal dialog that opens meanwhile is handed to the next answer (or
        // cancelled when none is left). Returns the dialogs' type names in order.
        public static List<string> Answer(Action run, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            List<Form> done = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible && !done.Contains(f))
                    {
                        done.Add(f);
                        seen.Add(f.GetType().Name);
                        if (seen.Count <= answers.Length) answers[seen.Count - 1](f);
                        if (f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                        return;
                    }
            };
            timer.Start();
            try { run(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
