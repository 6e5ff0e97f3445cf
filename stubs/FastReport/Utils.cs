// Stand-in for FastReport (FastReport.Utils.Config): the library-wide report settings.
namespace FastReport.Utils
{
    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
    }
}
