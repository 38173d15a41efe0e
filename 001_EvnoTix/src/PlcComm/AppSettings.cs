/*
 * Exposes one shared settings instance through Default. The instance is created once with the
 * class and wrapped by ApplicationSettingsBase.Synchronized, so access from several threads is
 * synchronized. It declares no settings of its own.
 */
namespace PlcComm
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase
    {
        public static AppSettings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
    }
}
