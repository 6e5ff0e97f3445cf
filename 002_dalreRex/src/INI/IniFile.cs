using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace INI
{
    /// <summary>
    /// Reads and writes one value of a Windows-style .ini file ([section] and key=value lines).
    /// Section and key names compare without regard to case; a missing file, section or key
    /// reads as an empty string, and a write creates what is missing.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            int sectionLine = FindSection(lines, Section);
            if (sectionLine < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = SectionEnd(lines, sectionLine);
                int keyLine = FindKey(lines, sectionLine, end, Key);
                if (keyLine < 0)
                    lines.Insert(end, Key + "=" + Value);
                else
                    lines[keyLine] = Key + "=" + Value;
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return string.Empty;
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.Default));
            int sectionLine = FindSection(lines, Section);
            if (sectionLine < 0)
                return string.Empty;
            int keyLine = FindKey(lines, sectionLine, SectionEnd(lines, sectionLine), Key);
            if (keyLine < 0)
                return string.Empty;
            string line = lines[keyLine];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]") && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int sectionLine)
        {
            int i = sectionLine + 1;
            while (i < lines.Count && !lines[i].Trim().StartsWith("["))
                i++;
            return i;
        }

        private static int FindKey(List<string> lines, int sectionLine, int end, string key)
        {
            for (int i = sectionLine + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
