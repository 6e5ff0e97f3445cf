// Stand-in for FastReport (FastReport.Export, FastReport.Export.Text.TextExport): export settings, kept; nothing is written.
using System.Text;

namespace FastReport.Export
{
    public abstract class ExportBase
    {
    }
}

namespace FastReport.Export.Text
{
    public class TextExport : ExportBase
    {
        public bool EmptyLines { get; set; }

        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public string PrinterName { get; set; } = string.Empty;
    }
}
