namespace GARVATRA.Properties {

    /// <summary>
    /// The user's settings (Settings.settings).
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CallUpgrade {
            get {
                return ((bool)(this["CallUpgrade"]));
            }
            set {
                this["CallUpgrade"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CurrentFileName {
            get {
                return ((string)(this["CurrentFileName"]));
            }
            set {
                this["CurrentFileName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PTXComPort {
            get {
                return ((string)(this["PTXComPort"]));
            }
            set {
                this["PTXComPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UsbRadioComPort {
            get {
                return ((string)(this["UsbRadioComPort"]));
            }
            set {
                this["UsbRadioComPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PT16RadioComPort {
            get {
                return ((string)(this["PT16RadioComPort"]));
            }
            set {
                this["PT16RadioComPort"] = value;
            }
        }
    }
}
