using System.Configuration;

namespace PointlessResistance.Properties
{
    /// <summary>
    /// The settings of the program. update_server is set in the program's .exe.config, the others
    /// are kept per user.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        // set from the command line at each start
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool bCommandLineCheckUpdate
        {
            get { return (bool)this["bCommandLineCheckUpdate"]; }
            set { this["bCommandLineCheckUpdate"] = value; }
        }

        // the folder of the update and bug-report server
        [ApplicationScopedSetting, DefaultSettingValue("http://updates.resistor-tools.example/Widerstand/")]
        public string update_server
        {
            get { return (string)this["update_server"]; }
        }

        // "english", "german" or empty for the system language
        [UserScopedSetting, DefaultSettingValue("")]
        public string selected_language
        {
            get { return (string)this["selected_language"]; }
            set { this["selected_language"] = value; }
        }

        // -1 until the update question is answered, then 1 (search at start) or 0
        [UserScopedSetting, DefaultSettingValue("-1")]
        public int search_for_updates
        {
            get { return (int)this["search_for_updates"]; }
            set { this["search_for_updates"] = value; }
        }

        // the most results a calculation shows
        [UserScopedSetting, DefaultSettingValue("1000")]
        public int max_anzeige
        {
            get { return (int)this["max_anzeige"]; }
            set { this["max_anzeige"] = value; }
        }

        // the regulator's feedback pin refers to GND (true) or to Vref (false)
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool fb_to_gnd
        {
            get { return (bool)this["fb_to_gnd"]; }
            set { this["fb_to_gnd"] = value; }
        }
    }
}
