/*
 * Launches external executables at fixed paths. Three methods run AppAssistant with two arguments,
 * a directory and an executable name. StartServiceApp runs ServiceProject with no arguments.
 * QuoteArgument escapes the caller's root path so a standard Windows command-line parser reads it
 * back as one argument.
 */
using System;
using System.Linq;
using System.Text;

namespace VelveVia
{
    public class Starter
    {
        public static void StartAppAssistant(string rootPath)
        {
            System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
            // With shell execution off, FileName is started directly as an executable rather than
            // through the shell.
            p.UseShellExecute = false;
            p.FileName = @"D:\App1\AppAssistant.exe";
            p.Arguments = QuoteArgument(rootPath) + " " + "App.exe";
            

            try
            {
                System.Diagnostics.Process.Start(p);
            }
            catch (Exception)
            {

                // Exceptions from Process.Start, such as a missing executable, reach the caller
                // unchanged with their original stack trace.
                throw;
            }
            
        }
        public static void StartAppAssistantNoAdmin(string rootPath)
        {
            System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
            p.UseShellExecute = false;          
            p.FileName = @"D:\APP1\AppAssistant.exe";
            p.Arguments = QuoteArgument(rootPath) + " " + "App.exe";
            

            try
            {
                System.Diagnostics.Process.Start(p);
            }
            catch (Exception)
            {

                throw;
            }


        }
        public static void StartServiceApp()
        {
            System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
            p.UseShellExecute = false;
            p.FileName = @"D:\APP2\ServiceProject.Exe";

            try
            {
                System.Diagnostics.Process.Start(p);
            }
            catch (Exception)
            {

                throw;
            }

        }
        public static void  StartAssistanAppFromServiceApp()
        {
            System.Diagnostics.ProcessStartInfo p = new System.Diagnostics.ProcessStartInfo();
            p.UseShellExecute = false;
            p.FileName = @"D:\App1\AppAssistant.exe";
            // This directory is a literal without spaces, so it is passed unquoted, unlike
            // rootPath in the other methods.
            p.Arguments = @"D:\App2" + " " + "ServiceProject.exe";

            try
            {
                System.Diagnostics.Process.Start(p);
            }
            catch (Exception)
            {

                throw;
            }
        }

        private static string QuoteArgument(string value)
        {
            // Null or empty returns an empty string. The Arguments string then begins with a
            // space, so "App.exe" becomes the first argument.
            if (string.IsNullOrEmpty(value))
            {
                return value ?? string.Empty;
            }

            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            // Backslashes are counted rather than copied, because their meaning depends on the
            // next character.
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                }
                else if (c == '"')
                {
                    // Backslashes before a literal quote are doubled, plus one to escape the
                    // quote. For example, a\"b becomes a\\\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                    backslashes = 0;
                }
                else
                {
                    // Before an ordinary character, backslashes are literal and are copied as they
                    // were.
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                    backslashes = 0;
                }
            }
            // Trailing backslashes are doubled so the closing quote isn't escaped. For example,
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
