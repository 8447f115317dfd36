namespace JalnoRex.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Pfad des SyncService unter der Quavilio-Adresse, mit JalnoRex.Crypto verschlüsselt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ddf61764d92c9ef2243b40d3254d4b103649d99c35e7016ab08374467fc6b36598568b717556190f496df6679d09518a7a4bd5cb14c85092a6c4b620bedc8df1")]
        public string WebserviceAdresse {
            get {
                return ((string)(this["WebserviceAdresse"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int JalnoRex_Master {
            get {
                return ((int)(this["JalnoRex_Master"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.6")]
        public double GrenzwertKontaktAehnlichkeit {
            get {
                return ((double)(this["GrenzwertKontaktAehnlichkeit"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.6")]
        public double GrenzwertTerminAehnlichkeit {
            get {
                return ((double)(this["GrenzwertTerminAehnlichkeit"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/Web/Services/AuthService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_JalnoRex_Erfolgsportal_AuthService_authwsService {
            get {
                return ((string)(this["Quavilio_JalnoRex_Erfolgsportal_AuthService_authwsService"]));
            }
        }
    }
}
