/*
 * Holds compile-time constants for licensing, logging endpoints and release metadata. Because they
 * are const, their values are copied into calling code at build time, so any change needs those
 * callers recompiled.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";

        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";

        public const string ReleaseVersion = "2.11.12";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.BeInTouch";
    }
}
