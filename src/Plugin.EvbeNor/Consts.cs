/*
 * Holds compile-time constants: a license module id, a string key named for a user PIN, Sentry and
 * ELK endpoints, and release, project, source and plugin names.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// Constants.
    /// </summary>
    public static class Consts
    {
        /// <summary>
        /// License .
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "IIKO_USER_PIN";

        public const string SentryDsn = "https://SENTRY_PUBLIC_KEY@sentry.tracker.example/33";

        public const string ElkUrl = "https://crm-logs.example";

        /// <summary>
        /// Being const, these values are copied into any assembly that references them when it is
        /// compiled.
        /// </summary>
        public const string ReleaseVersion = "2.27.19";

        public const string ReleaseType = "official";

        public const string ProjectName = "iiko-bit";

        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.EvbeNor";
    }
}
