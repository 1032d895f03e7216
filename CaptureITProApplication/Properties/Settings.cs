/*
 * Four user-scoped settings, three filter on/off flags and a modality index, are read and written
 * through the base class's string-keyed indexer. When the user store has no value, the attribute's
 * default string, "False" or "0", is converted to the property's type. Saving writes the whole
 * set, so values that were loaded but left unchanged in this run are kept.
 */
namespace CaptureITProApplication.Properties {
    
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// Saves every value as it stands: Mono's settings provider writes a value that was not
        /// set in this run as empty, so each value is set to itself first.
        /// </summary>
        public override void Save() {
            // The reassignment has to happen before base.Save, which does the writing; if the
            // order were reversed, the save would run before any value was touched.
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
        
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
                // The unboxing cast needs a stored short. The typed setter below only ever stores
                // a short, and the default "0" is converted to short.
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
