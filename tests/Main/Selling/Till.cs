using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using dalreRex;

namespace Tests.Main.Selling
{
    // The sale screen as Program.Main builds it (service object with its settings read, then
    // frmMainSys with SrvLib) on a temp program folder, plus private calls and fields.
    internal static class Till
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

        public static dravoZo Lib()
        {
            string dir = Path.Combine(Path.GetTempPath(), "w3-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            dravoZo lib = new dravoZo();
            lib.SetCeLib();
            lib.ProgramPath = dir + "/";
            lib.GetSystemIni();
            // As a till set to work offline: queries go to the local database, not the server.
            lib.OnlineCalis = false;
            return lib;
        }

        public static frmMainSys Main(dravoZo lib = null)
        {
            frmMainSys main = new frmMainSys();
            main.SrvLib = lib ?? Lib();
            return main;
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Any))
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                    {
                        try { return m.Invoke(target, args); }
                        catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
                    }
            throw new MissingMethodException(name);
        }

        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        // Raises a control's Click event as a mouse click would (the screen need not be shown).
        public static void Click(object control) => Call(control, "OnClick", EventArgs.Empty);
    }
}
