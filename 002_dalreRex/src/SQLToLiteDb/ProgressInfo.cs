/*
 * Carries one table's completion state, counts and error text as a progress report payload.
 */
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace SQLToLiteDb
{
  public class ProgressInfo
  {
     public int TableCount { get; set; }
     public int CompletedTables { get; set; }
     public string TableName { get; set; }
     public bool Success { get; set; }
     public string ErrorMessage { get; set; }
  }

}
