/*
 * Keeps the parallel tab's text boxes, series check boxes and radio buttons as user-scoped values
 * in one shared instance reached through Default. Each property reads and writes through the
 * ApplicationSettingsBase indexer under its own name. Until the user saves a value, the property
 * returns its DefaultSettingValue text converted to the property type.
 */
using System.Configuration;

namespace PointlessResistance.FormMain
{
    /// <summary>
    /// The inputs of the parallel-resistor tab, saved when the window closes.
    /// </summary>
    internal sealed class Settings_Parallel : ApplicationSettingsBase
    {
        /// <summary>
        /// The static initializer creates the single instance and passes it through Synchronized,
        /// so reads and writes through Default take a lock and every caller shares the same values.
        /// </summary>
        private static Settings_Parallel defaultInstance = (Settings_Parallel)Synchronized(new Settings_Parallel());

        public static Settings_Parallel Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The indexer key must equal the property name, because ApplicationSettingsBase builds its
        /// setting list from the property names and throws SettingsPropertyNotFoundException for
        /// any other key. Resistances stay strings such as 1k rather than numbers.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbValue_parallel { get { return (string)this["txtbValue_parallel"]; } set { this["txtbValue_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("2")]
        public string txtbToleranz_parallel { get { return (string)this["txtbToleranz_parallel"]; } set { this["txtbToleranz_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE6_parallel { get { return (bool)this["chkbE6_parallel"]; } set { this["chkbE6_parallel"] = value; } }

        /// <summary>
        /// Of the five series flags, only E12 starts true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chkbE12_parallel { get { return (bool)this["chkbE12_parallel"]; } set { this["chkbE12_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE24_parallel { get { return (bool)this["chkbE24_parallel"]; } set { this["chkbE24_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE48_parallel { get { return (bool)this["chkbE48_parallel"]; } set { this["chkbE48_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE96_parallel { get { return (bool)this["chkbE96_parallel"]; } set { this["chkbE96_parallel"] = value; } }

        /// <summary>
        /// Each resistor has a Suchen/Fest pair, with Suchen true and Fest false by default. The
        /// class stores each flag on its own and does not keep a pair exclusive.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR1Suchen_parallel { get { return (bool)this["rbtnR1Suchen_parallel"]; } set { this["rbtnR1Suchen_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR1Fest_parallel { get { return (bool)this["rbtnR1Fest_parallel"]; } set { this["rbtnR1Fest_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR1Fest_parallel { get { return (string)this["txtbR1Fest_parallel"]; } set { this["txtbR1Fest_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR2Suchen_parallel { get { return (bool)this["rbtnR2Suchen_parallel"]; } set { this["rbtnR2Suchen_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR2Fest_parallel { get { return (bool)this["rbtnR2Fest_parallel"]; } set { this["rbtnR2Fest_parallel"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR2Fest_parallel { get { return (string)this["txtbR2Fest_parallel"]; } set { this["txtbR2Fest_parallel"] = value; } }
    }
}
