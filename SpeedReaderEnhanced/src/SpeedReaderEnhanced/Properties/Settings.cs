/*
 * The user settings of the other version's screens: the reader, Preferences and Repair. Defaults
 * fit the designers' box ranges; Reset restores them and Save keeps the values for the next start.
 */
using System.Configuration;

namespace SpeedReaderEnhanced.Properties
{
    /// <summary>
    /// Each property reads and writes through the base indexer by a string key, which must equal
    /// the property's own name, since that is the name the setting is registered under.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so access through it is locked, and Default hands every
        /// caller this one shared instance.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public override void Save()
        {
            // Mono writes a setting still at its default as an empty value, which reads back as
            // Color.Empty; giving each setting its own value makes it write the value itself.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            // Runs after the loop, so each value just assigned to itself is among the values
            // saved.
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AntiAliased
        {
            get { return (bool)this["AntiAliased"]; }
            set { this["AntiAliased"] = value; }
        }

        /// <summary>
        /// The default strings are turned into values by each type's converter: "White" names a
        /// color, and the Font default follows the font converter's name-and-size form.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("White")]
        public System.Drawing.Color BackColor
        {
            get { return (System.Drawing.Color)this["BackColor"]; }
            set { this["BackColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public int BackTrackAmount
        {
            get { return (int)this["BackTrackAmount"]; }
            set { this["BackTrackAmount"] = value; }
        }

        /// <summary>
        /// WordTiming.BaseInterval divides 60000 by this value, so the default 300 gives 200 ms per
        /// word.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("300")]
        public int BaseWpm
        {
            get { return (int)this["BaseWpm"]; }
            set { this["BaseWpm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool CheckForUpdates
        {
            get { return (bool)this["CheckForUpdates"]; }
            set { this["CheckForUpdates"] = value; }
        }

        /// <summary>
        /// Matches CustomLabel's FadeIntensity default, which is added to each BackColor channel,
        /// so -20 turns White into (235, 235, 235).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-20")]
        public int FadeIntensity
        {
            get { return (int)this["FadeIntensity"]; }
            set { this["FadeIntensity"] = value; }
        }

        /// <summary>
        /// Stored as a whole percent, so the default 20 stands for the fraction 0.2 that
        /// CustomLabel.FadeWidthPercent takes.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int FadeWidthPercent
        {
            get { return (int)this["FadeWidthPercent"]; }
            set { this["FadeWidthPercent"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif, 14.25pt")]
        public System.Drawing.Font Font
        {
            get { return (System.Drawing.Font)this["Font"]; }
            set { this["Font"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Black")]
        public System.Drawing.Color ForeColor
        {
            get { return (System.Drawing.Color)this["ForeColor"]; }
            set { this["ForeColor"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool FullScreen
        {
            get { return (bool)this["FullScreen"]; }
            set { this["FullScreen"] = value; }
        }

        /// <summary>
        /// This weight and the two others below are held as decimal; by default ordinary words get
        /// 5, short punctuation 15 and long punctuation 30.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("30")]
        public decimal LongPuncWeight
        {
            get { return (decimal)this["LongPuncWeight"]; }
            set { this["LongPuncWeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("7")]
        public int MinimumCharsToCombine
        {
            get { return (int)this["MinimumCharsToCombine"]; }
            set { this["MinimumCharsToCombine"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("5")]
        public decimal OrdinaryWeight
        {
            get { return (decimal)this["OrdinaryWeight"]; }
            set { this["OrdinaryWeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public decimal ShortPuncWeight
        {
            get { return (decimal)this["ShortPuncWeight"]; }
            set { this["ShortPuncWeight"] = value; }
        }

        /// <summary>
        /// The default 4 matches CustomLabel's TextContrast default; that setter clamps to 0
        /// through 12, so 15 becomes 12.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("4")]
        public int TextConstrast
        {
            get { return (int)this["TextConstrast"]; }
            set { this["TextConstrast"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool TopMost
        {
            get { return (bool)this["TopMost"]; }
            set { this["TopMost"] = value; }
        }
    }
}
