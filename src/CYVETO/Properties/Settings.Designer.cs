namespace CYVETO.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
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
        public string DomyslnaBazaDanych {
            get {
                return ((string)(this["DomyslnaBazaDanych"]));
            }
            set {
                this["DomyslnaBazaDanych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UstawieniaPolaczeniaSQL {
            get {
                return ((string)(this["UstawieniaPolaczeniaSQL"]));
            }
            set {
                this["UstawieniaPolaczeniaSQL"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Terminarz_SynchronizacjaDanych {
            get {
                return ((string)(this["Terminarz_SynchronizacjaDanych"]));
            }
            set {
                this["Terminarz_SynchronizacjaDanych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Wyglad_AutoukrywaniePaskaRaportow {
            get {
                return ((bool)(this["Wyglad_AutoukrywaniePaskaRaportow"]));
            }
            set {
                this["Wyglad_AutoukrywaniePaskaRaportow"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transport_AdresSerwera {
            get {
                return ((string)(this["Transport_AdresSerwera"]));
            }
            set {
                this["Transport_AdresSerwera"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transport_Uzytkownik {
            get {
                return ((string)(this["Transport_Uzytkownik"]));
            }
            set {
                this["Transport_Uzytkownik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transport_Haslo {
            get {
                return ((string)(this["Transport_Haslo"]));
            }
            set {
                this["Transport_Haslo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Transport_BazaDanych {
            get {
                return ((string)(this["Transport_BazaDanych"]));
            }
            set {
                this["Transport_BazaDanych"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PolaczenieSQLProfile {
            get {
                return ((string)(this["PolaczenieSQLProfile"]));
            }
            set {
                this["PolaczenieSQLProfile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KontenerParagonFiskalny_Aktywny {
            get {
                return ((bool)(this["KontenerParagonFiskalny_Aktywny"]));
            }
            set {
                this["KontenerParagonFiskalny_Aktywny"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KontenerDowodWewnetrzny_Aktywny {
            get {
                return ((bool)(this["KontenerDowodWewnetrzny_Aktywny"]));
            }
            set {
                this["KontenerDowodWewnetrzny_Aktywny"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KontenerWezwanieDoZaplaty_Aktywny {
            get {
                return ((bool)(this["KontenerWezwanieDoZaplaty_Aktywny"]));
            }
            set {
                this["KontenerWezwanieDoZaplaty_Aktywny"] = value;
            }
        }
    }
}
