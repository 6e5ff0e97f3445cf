using System.Collections;
using System.Data.SqlServerCe;

namespace AccountingIntegration
{
	partial class IntegrationRunner
	{
	}
}
