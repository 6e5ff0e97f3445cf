namespace Properties
{
    /// <summary>
    /// Settings of the SQL Server to SQLite export; SqlLiteInitTables is the query that lists the
    /// tables to copy (a TableName column). It is empty until set in the settings file.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SqlLiteInitTables
        {
            get { return ((string)(this["SqlLiteInitTables"])); }
        }
    }
}
