namespace CaptureITProApplication.Properties {
    
    
    internal sealed partial class Settings {
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ModalityFilterCheck {
            get {
                return ((bool)(this["ModalityFilterCheck"]));
            }
            set {
                this["ModalityFilterCheck"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public short ModalitiesIndex {
            get {
                return ((short)(this["ModalitiesIndex"]));
            }
            set {
                this["ModalitiesIndex"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool DateFilterCheck {
            get {
                return ((bool)(this["DateFilterCheck"]));
            }
            set {
                this["DateFilterCheck"] = value;
            }
        }
        
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool LocalAEFilterCheck {
            get {
                return ((bool)(this["LocalAEFilterCheck"]));
            }
            set {
                this["LocalAEFilterCheck"] = value;
            }
        }
    }
}
