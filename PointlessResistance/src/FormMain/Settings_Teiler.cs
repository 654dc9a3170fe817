/*
 * Keeps the voltage-divider tab's inputs as user-scoped values in one shared instance reached
 * through Default. They are the Ue, Ua and Abw texts, min/max pairs named R12ges and R34ges, five
 * series flags, and for each of R1 to R4 a set of mode flags and a fixed value. Every property
 * goes through the ApplicationSettingsBase indexer under its own name. While unsaved, it returns
 * its DefaultSettingValue text converted to string or bool.
 */
using System.Configuration;

namespace PointlessResistance.FormMain
{
    /// <summary>
    /// The inputs of the voltage-divider tab, saved when the window closes. Decimal
    /// defaults are written with a point, which the input check reads in every culture.
    /// </summary>
    internal sealed class Settings_Teiler : ApplicationSettingsBase
    {
        /// <summary>
        /// The static initializer makes the one instance and Synchronized wraps it, so access
        /// through Default is locked and shared by all callers.
        /// </summary>
        private static Settings_Teiler defaultInstance = (Settings_Teiler)Synchronized(new Settings_Teiler());

        public static Settings_Teiler Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Key and property name must be the same string. ApplicationSettingsBase looks settings up
        /// by property name and throws SettingsPropertyNotFoundException for a key it does not
        /// know.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("12")]
        public string txtbUe_teiler { get { return (string)this["txtbUe_teiler"]; } set { this["txtbUe_teiler"] = value; } }

        /// <summary>
        /// This is kept as text, so a value typed with a comma or a point is saved and returned
        /// unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("3.3")]
        public string txtbUa_teiler { get { return (string)this["txtbUa_teiler"]; } set { this["txtbUa_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public string txtbAbw_teiler { get { return (string)this["txtbAbw_teiler"]; } set { this["txtbAbw_teiler"] = value; } }

        /// <summary>
        /// Both min/max pairs default to 1k and 1M as text, and the two strings of a pair are saved
        /// independently.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR12gesMin_teiler { get { return (string)this["txtbR12gesMin_teiler"]; } set { this["txtbR12gesMin_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1M")]
        public string txtbR12gesMax_teiler { get { return (string)this["txtbR12gesMax_teiler"]; } set { this["txtbR12gesMax_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR34gesMin_teiler { get { return (string)this["txtbR34gesMin_teiler"]; } set { this["txtbR34gesMin_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1M")]
        public string txtbR34gesMax_teiler { get { return (string)this["txtbR34gesMax_teiler"]; } set { this["txtbR34gesMax_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE6_teiler { get { return (bool)this["chkbE6_teiler"]; } set { this["chkbE6_teiler"] = value; } }

        /// <summary>
        /// E12 is the only series flag set by default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chkbE12_teiler { get { return (bool)this["chkbE12_teiler"]; } set { this["chkbE12_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE24_teiler { get { return (bool)this["chkbE24_teiler"]; } set { this["chkbE24_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE48_teiler { get { return (bool)this["chkbE48_teiler"]; } set { this["chkbE48_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE96_teiler { get { return (bool)this["chkbE96_teiler"]; } set { this["chkbE96_teiler"] = value; } }

        /// <summary>
        /// R1 and R3 each have Suchen and Fest flags, with Suchen on by default. R2 and R4 also
        /// have NichtVerwenden, which starts on for both.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR1Suchen_teiler { get { return (bool)this["rbtnR1Suchen_teiler"]; } set { this["rbtnR1Suchen_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR1Fest_teiler { get { return (bool)this["rbtnR1Fest_teiler"]; } set { this["rbtnR1Fest_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR1Fest_teiler { get { return (string)this["txtbR1Fest_teiler"]; } set { this["txtbR1Fest_teiler"] = value; } }

        /// <summary>
        /// The flags of a resistor are independent booleans. This class does not clear the others
        /// when one is set, so the default pattern holds only until values are written.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR2Suchen_teiler { get { return (bool)this["rbtnR2Suchen_teiler"]; } set { this["rbtnR2Suchen_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR2NichtVerwenden_teiler { get { return (bool)this["rbtnR2NichtVerwenden_teiler"]; } set { this["rbtnR2NichtVerwenden_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR2Fest_teiler { get { return (bool)this["rbtnR2Fest_teiler"]; } set { this["rbtnR2Fest_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR2Fest_teiler { get { return (string)this["txtbR2Fest_teiler"]; } set { this["txtbR2Fest_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR3Suchen_teiler { get { return (bool)this["rbtnR3Suchen_teiler"]; } set { this["rbtnR3Suchen_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR3Fest_teiler { get { return (bool)this["rbtnR3Fest_teiler"]; } set { this["rbtnR3Fest_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR3Fest_teiler { get { return (string)this["txtbR3Fest_teiler"]; } set { this["txtbR3Fest_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR4Suchen_teiler { get { return (bool)this["rbtnR4Suchen_teiler"]; } set { this["rbtnR4Suchen_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR4NichtVerwenden_teiler { get { return (bool)this["rbtnR4NichtVerwenden_teiler"]; } set { this["rbtnR4NichtVerwenden_teiler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR4Fest_teiler { get { return (bool)this["rbtnR4Fest_teiler"]; } set { this["rbtnR4Fest_teiler"] = value; } }

        /// <summary>
        /// All fixed values default to 1k here. Save on Default writes every user-scoped value,
        /// this one included, to the user's settings store.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR4Fest_teiler { get { return (string)this["txtbR4Fest_teiler"]; } set { this["txtbR4Fest_teiler"] = value; } }
    }
}
