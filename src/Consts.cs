/*
 * Holds the plugin's fixed settings as compile-time constants: license module id, iiko user pin,
 * Sentry and ELK endpoints, and release and naming values.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.example/33";
        public const string ElkUrl = "https://crm4rest.logs.example";
        /// <summary>
        /// Being const, these values are copied into referencing assemblies when they are compiled.
        /// </summary>
        public const string ReleaseVersion = "2.11.13";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
