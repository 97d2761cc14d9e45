/*
 * Exposes three read-only, application-scoped settings through one shared Default instance, each
 * falling back to its declared default when no configured value exists.
 */
using System.Configuration;

namespace DaldeVan.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = new Settings();

        [ApplicationScopedSetting, DefaultSettingValue("Data Source=users.db")]
        public string DBConnectionString => (string)this["DBConnectionString"];

        [ApplicationScopedSetting, DefaultSettingValue("SqlServerStandIn")]
        public string providerName => (string)this["providerName"];

        [ApplicationScopedSetting, DefaultSettingValue("localhost")]
        public string smtpHost => (string)this["smtpHost"];
    }
}
