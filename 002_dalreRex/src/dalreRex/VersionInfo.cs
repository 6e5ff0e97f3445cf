using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace dalreRex
{
    /// <summary>
    /// Reads the update information file that the login screen compares with the running version.
    /// </summary>
    internal static class VersionInfo
    {
        /// <summary>
        /// Returns the field values of record number recordNo (1 = first) named recordName in the XML
        /// file fileName inside folder, in document order; null when the file or record is missing.
        /// </summary>
        internal static List<string> Read(string fileName, string recordName, string folder, int recordNo)
        {
            string path = Path.Combine(folder, fileName);
            if (!File.Exists(path))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList records = doc.GetElementsByTagName(recordName);
            if (recordNo < 1 || records.Count < recordNo)
            {
                return null;
            }
            List<string> values = new List<string>();
            foreach (XmlNode field in records[recordNo - 1].ChildNodes)
            {
                values.Add(field.InnerText);
            }
            return values;
        }
    }
}
