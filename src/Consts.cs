using Serilog;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Licence module number the plugin is checked against.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "<iiko-user-pin>";

        /// <summary>
        /// Версия релиза, в которой вы находитесь.
        /// </summary>
        public const string ReleaseVersion = "0.2.3";

        /// <summary>
        /// Тип релиза, в котором вы находитесь (dev или stable)
        /// </summary>
        public const string ReleaseType = "dev";
        /// <summary>
        /// Project, source and plugin names, with the release values above, identify this plugin's
        /// events to the monitoring endpoints below.
        /// </summary>
        public const string ProjectName = "iiko-alrotra";
        public const string SourceName = "plugin";
        public const string PluginName = "AlroTra";
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/0";
        public const string ElkUrl = "https://elk.example";
    }
}
