namespace TalvaDex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Anahtar {
            get {
                return ((string)(this["Anahtar"]));
            }
            set {
                this["Anahtar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int G {
            get {
                return ((int)(this["G"]));
            }
            set {
                this["G"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int H {
            get {
                return ((int)(this["H"]));
            }
            set {
                this["H"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public decimal Ver {
            get {
                return ((decimal)(this["Ver"]));
            }
            set {
                this["Ver"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<SerializableConnectionString xmlns:x" +
            "si=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001" +
            "/XMLSchema\">\r\n  <ConnectionString>Data Source=.\\SQL2008R2;Initial Catalog=BARKODSO" +
            "FT;Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD</ConnectionString>\r\n " +
            " <ProviderName>System.Data.SqlClient</ProviderName>\r\n</SerializableConnectionStri" +
            "ng>")]
        public string BARKODSOFTConnectionString {
            get {
                return ((string)(this["BARKODSOFTConnectionString"]));
            }
            set {
                this["BARKODSOFTConnectionString"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string VELROZOConnectionString {
            get {
                return ((string)(this["VELROZOConnectionString"]));
            }
            set {
                this["VELROZOConnectionString"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://ews.ticari1.com/ticari1_webs/einvoice_con.cfc")]
        public string TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services {
            get {
                return ((string)(this["TalvaDex_ticari1Ef_Ticari1_eInvoice_Con_Web_Services"]));
            }
        }
    }
}
