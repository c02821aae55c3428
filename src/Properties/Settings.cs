/*
 * Typed application settings built on ApplicationSettingsBase: one user-scoped language code that
 * can be read and written, plus read-only application-scoped values for the database connection,
 * mail server access and a download location. Every property reads or writes the base indexer
 * under its own name, and callers share the single instance exposed by Default.
 */
namespace ZEN_Manager.Properties
{
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once at type initialization; Synchronized wraps it so indexer reads and writes
        /// from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User scope gives this property a setter; the value "IT" applies until a user value is
        /// assigned and saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("IT")]
        public string lingua
        {
            get { return (string)this["lingua"]; }
            set { this["lingua"] = value; }
        }

        /// <summary>
        /// Application-scoped entries have no setter here and are changed only through the
        /// configuration file.
        /// </summary>
        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=127.0.0.1,14330;Initial Catalog=master;User ID=sa;Password=zen;Encrypt=False")]
        public string cnnPPC2
        {
            get { return (string)this["cnnPPC2"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("localhost")]
        public string smtp
        {
            get { return (string)this["smtp"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("zenmanager@localhost")]
        public string smtpuser
        {
            get { return (string)this["smtpuser"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("zenmanager")]
        public string smtppassword
        {
            get { return (string)this["smtppassword"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:18080/download/")]
        public string urlDownload
        {
            get { return (string)this["urlDownload"]; }
        }
    }
}
