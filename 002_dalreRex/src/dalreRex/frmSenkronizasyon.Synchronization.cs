/*
 * Converts the database behind SrvLib.SqlConnectionString into a SQLite file in the startup
 * folder, with a loader form showing progress. Senkronizasyon sets the status label, opens the
 * loader and hooks the converter's events to it, then runs an incremental, batched conversion
 * using the settings in frmParameter. Afterwards it unhooks the events, hides and disposes the
 * loader, reports success and re-enables the buttons.
 */
using System;
using System.Windows.Forms;
using System.IO;
using static dravoZo;
using System.Runtime.CompilerServices;

namespace dalreRex
{
    public partial class frmSenkronizasyon : Form
    {
        /// <summary>
        /// Ignores id and returns the same value for every call.
        /// </summary>
        internal static string GetString(int id)
        {
            return string.Empty;
        }

        private async void Senkronizasyon()
        {
            lblStatus.Text = _s.Dil("Sqlite veritabanina kaydediliyor lütfen bekleyiniz .....");
            // Lets the form repaint the new status text before the conversion starts.
            Application.DoEvents();

            await System.Threading.Tasks.Task.Run(() => File.Exists(Application.StartupPath + "\\" + frmParameter.DatabaseNamePos));

            var loaderForm = new SQLToLiteDb.LoaderForm();
            loaderForm.Show();
            // Paired with CleanupSqliteDataConverterEvents below, which runs after the conversion
            // and before the loader form is disposed.
            SQLToLiteDb.SqliteDataHelpers.SetupSqliteDataConverterEvents(loaderForm);

            // Updates the existing file rather than rebuilding it, in batches of 500 with up to 4
            // parallel workers, limited to the company and branch set in frmParameter.
            var cfg = new SQLToLiteDb.SqliteDataConverter.IncrementalSyncConfig
            {
                RecreateDatabase    = false,
                IncrementalSync     = true,
                BatchSize           = 500,
                MaxDegreeOfParallelism = 4,
                CreateIndexes       = true,
                UseOptimizations    = true,
                VacuumAfterCompletion= true,
                StockPictureNoTrans = true,
                CompanyId           = frmParameter.WarehouseCompatyId,
                SubeId              = frmParameter.WarehouseSubeId,
                ApplyStatusFilter   = frmParameter.ApplyStatusFilter,
                BulkSize            = 250
            };
            bool converted = await SQLToLiteDb.SqliteDataConverter.ConvertDatabaseAsync(SrvLib.SqlConnectionString, Application.StartupPath + "\\" + frmParameter.DatabaseNamePos, cfg, loaderForm.Worker);

            SQLToLiteDb.SqliteDataHelpers.CleanupSqliteDataConverterEvents();
            POS.Controls.LoaderManager.Hide();
            loaderForm.Dispose();

            // On failure the label keeps the "saving" text.
            if (converted)
                lblStatus.Text = _s.Dil("Sqlite veritabanina yazma işlemi başarı ile tamamlanmıştır.");
            Application.DoEvents();

            // Re-enabled only here, once the run has ended.
            btnGetVeri.Enabled = true;
            toggleSelectAll.Enabled           = true;
        }
    

        /// <summary>
        /// Screen texts; the program carries no translation table, so a text is shown as given.
        /// </summary>
        private static class _s
        {
            internal static string Dil(string text) => text;
        }

        /// <summary>
        /// Settings of the SQLite export; the values are the export's own defaults.
        /// </summary>
        private static class frmParameter
        {
            internal static string DatabaseNamePos = string.Empty;
            /// <summary>
            /// These ids become CompanyId and SubeId in the sync settings.
            /// </summary>
            internal static int WarehouseCompatyId = 1;
            internal static int WarehouseSubeId = 1;
            internal static bool ApplyStatusFilter = true;
        }
    }
}
