/*
 * Keeps the switching-regulator tab's inputs as user-scoped values in one shared instance reached
 * through Default. They are the Vout, Vref and Abw texts, min/max pairs named R12ges and R34ges,
 * five series flags, and for each of R1 to R4 a set of mode flags and a fixed value. Each property
 * reads and writes through the ApplicationSettingsBase indexer under its own name. An unsaved
 * value comes back as its DefaultSettingValue text converted to the property type.
 */
using System.Configuration;

namespace PointlessResistance.FormMain
{
    /// <summary>
    /// The inputs of the switching-regulator tab, saved when the window closes. Decimal
    /// defaults are written with a point, which the input check reads in every culture.
    /// </summary>
    internal sealed class Settings_Schaltregler : ApplicationSettingsBase
    {
        /// <summary>
        /// The static initializer creates the sole instance, and Synchronized makes property access
        /// through it lock, so all callers share one set of values.
        /// </summary>
        private static Settings_Schaltregler defaultInstance = (Settings_Schaltregler)Synchronized(new Settings_Schaltregler());

        public static Settings_Schaltregler Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The indexer key string must match the property name exactly. ApplicationSettingsBase
        /// finds settings by property name and throws SettingsPropertyNotFoundException on any
        /// other key, so renaming only one side breaks the property.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("5")]
        public string txtbVout_Schaltregler { get { return (string)this["txtbVout_Schaltregler"]; } set { this["txtbVout_Schaltregler"] = value; } }

        /// <summary>
        /// This is stored as the text 1.25, not a double, so the string round-trips unchanged
        /// whatever the current culture.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1.25")]
        public string txtbVref_Schaltregler { get { return (string)this["txtbVref_Schaltregler"]; } set { this["txtbVref_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1")]
        public string txtbAbw_Schaltregler { get { return (string)this["txtbAbw_Schaltregler"]; } set { this["txtbAbw_Schaltregler"] = value; } }

        /// <summary>
        /// Each min/max pair is kept as two independent strings, with defaults 1k and 1M.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR12gesMin_Schaltregler { get { return (string)this["txtbR12gesMin_Schaltregler"]; } set { this["txtbR12gesMin_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1M")]
        public string txtbR12gesMax_Schaltregler { get { return (string)this["txtbR12gesMax_Schaltregler"]; } set { this["txtbR12gesMax_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1k")]
        public string txtbR34gesMin_Schaltregler { get { return (string)this["txtbR34gesMin_Schaltregler"]; } set { this["txtbR34gesMin_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1M")]
        public string txtbR34gesMax_Schaltregler { get { return (string)this["txtbR34gesMax_Schaltregler"]; } set { this["txtbR34gesMax_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE6_Schaltregler { get { return (bool)this["chkbE6_Schaltregler"]; } set { this["chkbE6_Schaltregler"] = value; } }

        /// <summary>
        /// Only E12 among the five series flags defaults to true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool chkbE12_Schaltregler { get { return (bool)this["chkbE12_Schaltregler"]; } set { this["chkbE12_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE24_Schaltregler { get { return (bool)this["chkbE24_Schaltregler"]; } set { this["chkbE24_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE48_Schaltregler { get { return (bool)this["chkbE48_Schaltregler"]; } set { this["chkbE48_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool chkbE96_Schaltregler { get { return (bool)this["chkbE96_Schaltregler"]; } set { this["chkbE96_Schaltregler"] = value; } }

        /// <summary>
        /// R1 and R3 have two mode flags, Suchen and Fest, with Suchen on by default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR1Suchen_Schaltregler { get { return (bool)this["rbtnR1Suchen_Schaltregler"]; } set { this["rbtnR1Suchen_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR1Fest_Schaltregler { get { return (bool)this["rbtnR1Fest_Schaltregler"]; } set { this["rbtnR1Fest_Schaltregler"] = value; } }

        /// <summary>
        /// Fixed-value defaults differ per resistor: 10k for R1, R2 and R4, and 3.3k for R3.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10k")]
        public string txtbR1Fest_Schaltregler { get { return (string)this["txtbR1Fest_Schaltregler"]; } set { this["txtbR1Fest_Schaltregler"] = value; } }

        /// <summary>
        /// R2 and R4 add a third flag, NichtVerwenden, which is the only one of their three that
        /// starts true. The three are separate booleans, and this class does not make them
        /// exclusive.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR2Suchen_Schaltregler { get { return (bool)this["rbtnR2Suchen_Schaltregler"]; } set { this["rbtnR2Suchen_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR2NichtVerwenden_Schaltregler { get { return (bool)this["rbtnR2NichtVerwenden_Schaltregler"]; } set { this["rbtnR2NichtVerwenden_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR2Fest_Schaltregler { get { return (bool)this["rbtnR2Fest_Schaltregler"]; } set { this["rbtnR2Fest_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("10k")]
        public string txtbR2Fest_Schaltregler { get { return (string)this["txtbR2Fest_Schaltregler"]; } set { this["txtbR2Fest_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR3Suchen_Schaltregler { get { return (bool)this["rbtnR3Suchen_Schaltregler"]; } set { this["rbtnR3Suchen_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR3Fest_Schaltregler { get { return (bool)this["rbtnR3Fest_Schaltregler"]; } set { this["rbtnR3Fest_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("3.3k")]
        public string txtbR3Fest_Schaltregler { get { return (string)this["txtbR3Fest_Schaltregler"]; } set { this["txtbR3Fest_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR4Suchen_Schaltregler { get { return (bool)this["rbtnR4Suchen_Schaltregler"]; } set { this["rbtnR4Suchen_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool rbtnR4NichtVerwenden_Schaltregler { get { return (bool)this["rbtnR4NichtVerwenden_Schaltregler"]; } set { this["rbtnR4NichtVerwenden_Schaltregler"] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool rbtnR4Fest_Schaltregler { get { return (bool)this["rbtnR4Fest_Schaltregler"]; } set { this["rbtnR4Fest_Schaltregler"] = value; } }

        /// <summary>
        /// UserScopedSetting keeps values per user, and Save on the shared instance writes all of
        /// them at once, this last one included.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("10k")]
        public string txtbR4Fest_Schaltregler { get { return (string)this["txtbR4Fest_Schaltregler"]; } set { this["txtbR4Fest_Schaltregler"] = value; } }
    }
}
