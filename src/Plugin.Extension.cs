/*
 * Holds the plugin's compile-time settings: licence module id, user PIN, error-reporting and log
 * endpoints, and release and naming tags.
 */
namespace Plugin.Extension { 

    /// <summary>
    /// As const members these values are copied into each calling assembly when it compiles, so a
    /// change needs those callers rebuilt.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.braleria.example/0";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        public const string ReleaseVersion = "0.2.7";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-quademex";
        public const string SourceName = "plugin";
        public const string PluginName = "QuademexPlugin";
        
    }
}
