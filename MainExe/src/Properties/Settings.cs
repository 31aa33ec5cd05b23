/*
 * Exposes one application setting, the install-report service address, through a single shared
 * instance read from the program's config file.
 */
namespace MainExe.Properties {
    
    
    /// <summary>
    /// The program's settings (MainExe.exe.config): the address of the install-report service.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance, so reads from several threads are serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so it is read-only at run time; the default applies when the config
        /// file has no value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.service-host.example/InstallQuery.asmx")]
        public string MainExe_InstallQuery {
            get {
                return ((string)(this["MainExe_InstallQuery"]));
            }
        }
    }
}
