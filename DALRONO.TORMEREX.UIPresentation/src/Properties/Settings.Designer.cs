namespace DALRONO.TORMEREX.UIPresentation.Properties
{
    /// <summary>
    /// The program's user settings (Settings.settings), kept in the user's user.config by Save.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>Send a crash report without asking.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SEND_CRASH_REPORT
        {
            get
            {
                return ((bool)(this["SEND_CRASH_REPORT"]));
            }
            set
            {
                this["SEND_CRASH_REPORT"] = value;
            }
        }

        /// <summary>Where the last downloaded update is, for the installer; empty when none waits.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LAST_UPDATE_LOCATION
        {
            get
            {
                return ((string)(this["LAST_UPDATE_LOCATION"]));
            }
            set
            {
                this["LAST_UPDATE_LOCATION"] = value;
            }
        }
    }
}
