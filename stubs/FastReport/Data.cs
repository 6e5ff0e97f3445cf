// Stand-in for FastReport (FastReport.Data): the database connections a report template names.
using System.Collections.ObjectModel;

namespace FastReport.Data
{
    public class DataConnectionBase
    {
        public string Name { get; set; }

        public string ConnectionString { get; set; }
    }

    public class MsSqlDataConnection : DataConnectionBase
    {
    }

    public class ConnectionCollection : Collection<DataConnectionBase>
    {
    }
}
