/*
 * Exposes one application-scoped connection string through a single shared Settings instance. The
 * value comes from configuration and falls back to the DefaultSettingValue attribute when the
 * configuration gives none.
 */
namespace melvinix.Properties
{
    /// <summary>
    /// The program's settings; App.config gives the connection string in its applicationSettings
    /// section.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so its settings can be read from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=NewDataSQL.sdf")]
        public string NewDataSQLConnectionString
        {
            get
            {
                // Application scope gives no setter, so the string can only change through the
                // configuration file.
                return ((string)(this["NewDataSQLConnectionString"]));
            }
        }
    }
}
