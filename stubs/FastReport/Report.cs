// Stand-in for FastReport (FastReport.Report): keeps the template, data and parameters it is given; preparing, showing, printing, designing and exporting draw nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using FastReport.Export;

namespace FastReport
{
    public class Report : Component
    {
        private const string EmptyTemplate = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ReportInfo.Created=\"\" ReportInfo.Modified=\"\">\r\n  <Dictionary/>\r\n</Report>\r\n";

        private string template;
        private readonly Dictionary<string, object> data = new Dictionary<string, object>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private bool prepared;

        public Report()
        {
            Dictionary = new Dictionary();
            PrintSettings = new PrintSettings();
        }

        public Dictionary Dictionary { get; private set; }

        public PrintSettings PrintSettings { get; private set; }

        public void Clear()
        {
            template = null;
            data.Clear();
            parameters.Clear();
            prepared = false;
            Dictionary = new Dictionary();
        }

        public void Load(string fileName)
        {
            Clear();
            template = File.ReadAllText(fileName, Encoding.UTF8);
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, template ?? EmptyTemplate, Encoding.UTF8);
        }

        public void RegisterData(DataSet data, string name)
        {
            this.data[name] = data;
        }

        public void RegisterData(DataTable data, string name)
        {
            this.data[name] = data;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        public bool Prepare()
        {
            prepared = template != null;
            return prepared;
        }

        public void Show(bool modal)
        {
            Prepare();
        }

        public void Print()
        {
            Prepare();
        }

        public bool Design()
        {
            return false;
        }

        public bool Design(bool modal)
        {
            return false;
        }

        public void Export(ExportBase export, string fileName)
        {
            if (!prepared)
                Prepare();
        }
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = string.Empty;

        public bool ShowDialog { get; set; } = true;

        public int Copies { get; set; } = 1;
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }

    public class Dictionary
    {
        public Data.ConnectionCollection Connections { get; } = new Data.ConnectionCollection();
    }
}
