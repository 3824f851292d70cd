/*
 * Compile-time constants for the plugin: a numeric identifier, a PIN key name, two endpoint
 * strings, and release, project, source and plugin labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Each const is copied into any assembly that uses it at compile time, so callers must be
        /// rebuilt after a change.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "IIKO_USER_PIN";

        public const string SentryDsn = "https://SENTRY_KEY@sentry.example/60";

        public const string ElkUrl = "https://crm4rest.elk.example";
        
        public const string ReleaseVersion = "7.6.2.1";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-bit";

        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.EvbeNor";
    }
}
