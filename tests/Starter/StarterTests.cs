using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

namespace Tests.Starter
{
    public class StarterTests
    {
        static readonly string StarterExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MiveZaDRANOTROStarter.exe");

        // A program that leaves a file named after itself in its own folder when it runs.
        static void WriteMarkerProgram(string path)
        {
            var opts = new CompilerParameters { GenerateExecutable = true, OutputAssembly = path };
            var res = new CSharpCodeProvider().CompileAssemblyFromSource(opts,
                "class P { static void Main() { var me = System.Reflection.Assembly.GetEntryAssembly().Location;" +
                " System.IO.File.WriteAllText(me + \".ran\", \"\"); } }");
            Assert.False(res.Errors.HasErrors);
        }

        static (string dir, int exit) RunStarterWith(params string[] programs)
        {
            string dir = Path.Combine(Path.GetTempPath(), "starter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(StarterExe, Path.Combine(dir, "MiveZaDRANOTROStarter.exe"));
            foreach (var p in programs) WriteMarkerProgram(Path.Combine(dir, p));
            var psi = new ProcessStartInfo("mono", "MiveZaDRANOTROStarter.exe")
            { UseShellExecute = false, WorkingDirectory = dir, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            var proc = Process.Start(psi);
            proc.StandardError.ReadToEnd();
            proc.WaitForExit();
            return (dir, proc.ExitCode);
        }

        static bool Ran(string dir, string program)
        {
            var marker = Path.Combine(dir, program + ".ran");
            for (int i = 0; i < 100 && !File.Exists(marker); i++) System.Threading.Thread.Sleep(100);
            return File.Exists(marker);
        }

        [Fact]
        public void StartsRalsaNixBesideItEvenWhenPrivaToStandsThere()
        {
            var (dir, exit) = RunStarterWith("privaTo.exe", "ralsaNix.exe");
            Assert.Equal(0, exit);
            Assert.True(Ran(dir, "ralsaNix.exe"));
            Assert.False(File.Exists(Path.Combine(dir, "privaTo.exe.ran")));
        }

        [Fact]
        public void StartsPrivaToWhenOnlyItStandsBesideIt()
        {
            var (dir, exit) = RunStarterWith("privaTo.exe");
            Assert.Equal(0, exit);
            Assert.True(Ran(dir, "privaTo.exe"));
        }

        [Fact]
        public void FailsWhenNeitherProgramStandsBesideIt()
        {
            var (_, exit) = RunStarterWith();
            Assert.NotEqual(0, exit);
        }
    }
}
