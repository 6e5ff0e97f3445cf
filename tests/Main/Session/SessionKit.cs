using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Main.Session
{
    // Shared set-up for the session tests: a service object on a temp folder, private calls,
    // and answering the modal dialogs a handler opens.
    internal static class SessionKit
    {
        internal static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "w2s-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        internal static dravoZo NewLib()
        {
            dravoZo lib = new dravoZo();
            lib.ProgramPath = TempDir() + "/";
            return lib;
        }

        internal static object Call(object target, string name, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            object inst = target is Type ? null : target;
            for (; t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                    {
                        try { return m.Invoke(inst, args); }
                        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                    }
                }
            }
            throw new MissingMethodException(name);
        }

        // Raises a control's Click event as a mouse click would.
        internal static void Click(object control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        internal static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        internal static void SetField(object target, string name, object value)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null) { f.SetValue(target, value); return; }
            }
            throw new MissingFieldException(name);
        }

        // Answers every modal dialog that opens while run() runs: answer(form) gives the result
        // to close it with (null leaves it open). Returns the dialogs seen, in order.
        internal static List<Form> Answering(Func<Form, DialogResult?> answer, Action run)
        {
            List<Form> seen = new List<Form>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (before.Contains(f) || !f.Visible || !f.Modal) continue;
                    if (!seen.Contains(f)) seen.Add(f);
                    DialogResult? r = answer(f);
                    if (r.HasValue) f.DialogResult = r.Value;
                }
            };
            timer.Start();
            try { run(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
