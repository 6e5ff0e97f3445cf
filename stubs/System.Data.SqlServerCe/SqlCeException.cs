// Stand-in for SQL Server Compact 4.0 (System.Data.SqlServerCe.SqlCeException): the error the local database raises.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    [Serializable]
    public sealed class SqlCeException : DbException
    {
        internal SqlCeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
