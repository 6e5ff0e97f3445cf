/*
 * Forwards the converter's static events to a form's background worker, turning each event into a
 * ReportProgress call that carries either a string or a ProgressInfo. Setup first removes any
 * earlier subscription, then keeps each lambda in a static field so that cleanup can unsubscribe
 * that same delegate instance. Because these fields are static, only one form is wired at a time.
 */
using System;
using System.Data.SQLite;

namespace SQLToLiteDb
{
   public static class SqliteDataHelpers
   {
      #region GUI Helper Functions

      /// <summary>
      /// These hold the subscribed delegates, because removing a handler from an event needs the
      /// same instance that was added.
      /// </summary>
      private static SqliteDataConverter.StatusUpdateHandler statusUpdateHandler;
      private static SqliteDataConverter.ProgressUpdateHandler progressUpdateHandler;
      private static SqliteDataConverter.TableCompleteHandler tableCompleteHandler;
      private static SqliteDataConverter.OperationCompleteHandler operationCompleteHandler;

      public static void SetupSqliteDataConverterEvents(LoaderForm loaderForm)
      {
         // Without this, a second setup call would leave the old handlers attached, and every
         // event would be reported twice.
         CleanupSqliteDataConverterEvents();

         statusUpdateHandler = (message) =>
         {
            // Reports are dropped once the worker is missing or cancellation has been requested.
            if (loaderForm?.Worker != null && !loaderForm.Worker.CancellationPending)
               loaderForm.Worker.ReportProgress(0, message);
         };
         SqliteDataConverter.OnStatusUpdate += statusUpdateHandler;

         progressUpdateHandler = (tableName, current, total) =>
         {
            if (loaderForm?.Worker != null && !loaderForm.Worker.CancellationPending)
            {
               // Multiplying by 100.0 makes the division floating-point, so 250 of 1000 gives 25.
               // A zero total gives 0 instead of dividing by zero.
               int percent = total > 0 ? (int)((current * 100.0) / total) : 0;
               loaderForm.Worker.ReportProgress(percent, $"{tableName}: {current:N0}/{total:N0} rows ({percent}%)");
            }
         };
         SqliteDataConverter.OnProgressUpdate += progressUpdateHandler;

         tableCompleteHandler = (tableName, rowCount, success, message) =>
         {
            if (loaderForm?.Worker != null && !loaderForm.Worker.CancellationPending)
            {
               // CompletedTables reads the converter's processed-table count when the event fires,
               // and TableCount is set to -1 instead of a table total.
               var progressInfo = new ProgressInfo
               {
                  TableName = tableName,
                  Success = success,
                  ErrorMessage = success ? null : message,
                  CompletedTables = SqliteDataConverter.ProcessedTables.Count,
                  TableCount = -1
               };
               loaderForm.Worker.ReportProgress(0, progressInfo);
            }
         };
         SqliteDataConverter.OnTableComplete += tableCompleteHandler;

         operationCompleteHandler = (totalTableCount, successCount, errorCount, elapsedTime) =>
         {
            if (loaderForm?.Worker != null && !loaderForm.Worker.CancellationPending)
            {
               // Only hours, minutes and seconds are formatted, so 26 elapsed hours would show as
               // 02.
               string message = $"Export completed! {totalTableCount} tables exported, {successCount} successful, {errorCount} errors. Total time: {elapsedTime.Hours:D2}:{elapsedTime.Minutes:D2}:{elapsedTime.Seconds:D2}";
               loaderForm.Worker.ReportProgress(100, message);
            }
         };
         SqliteDataConverter.OnOperationComplete += operationCompleteHandler;
      }

      /// <summary>
      /// This can be called when nothing is subscribed, because each handler is removed and nulled
      /// only if it is set, so repeated calls do nothing.
      /// </summary>
      public static void CleanupSqliteDataConverterEvents()
      {
         // Clean up event handlers to prevent memory leaks
         if (statusUpdateHandler != null)
         {
            SqliteDataConverter.OnStatusUpdate -= statusUpdateHandler;
            statusUpdateHandler = null;
         }
         if (progressUpdateHandler != null)
         {
            SqliteDataConverter.OnProgressUpdate -= progressUpdateHandler;
            progressUpdateHandler = null;
         }
         if (tableCompleteHandler != null)
         {
            SqliteDataConverter.OnTableComplete -= tableCompleteHandler;
            tableCompleteHandler = null;
         }
         if (operationCompleteHandler != null)
         {
            SqliteDataConverter.OnOperationComplete -= operationCompleteHandler;
            operationCompleteHandler = null;
         }
      }


      #endregion
   }   //// End ClassName

} // End NameSpace
