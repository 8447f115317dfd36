namespace Quavilio.WebServiceReferences.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/FileTransferService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_FileTransferService_FileTransferService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_FileTransferService_FileTransferService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/HncImportService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_HncImportService_HncImportService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_HncImportService_HncImportService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/PkaService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_PkaService_PkaService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_PkaService_PkaService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://authportal.example/interface/services/wsauth.php")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Erfolgsportal_Authservice_authwsService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Erfolgsportal_Authservice_authwsService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://gdv.devhost.example/Release/GdvConverterService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_Gdv_GdvConverterService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_Gdv_GdvConverterService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/SyncService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_SyncService_SyncService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_SyncService_SyncService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/PrintSpoolerService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_PrintSpoolerService_PrintSpoolerService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_PrintSpoolerService_PrintSpoolerService"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.tarifhost.example/MultirentePlusService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_DynamicTarifService_TarifCalculator {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_DynamicTarifService_TarifCalculator"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/Design_Time_Addresses/SsoService/SsoService/")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_SsoService_SsoService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_SsoService_SsoService"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:2826/Web/Services/WowiService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string Quavilio_WebServiceReferences_Quavilio_WowiService_WowiService {
            get {
                return ((string)(this["Quavilio_WebServiceReferences_Quavilio_WowiService_WowiService"]));
            }
        }
    }
}
