/*
 * The user settings of the main window and the reader window. Each one is read at start-up and
 * written by the control that shows it; Save (at exit) keeps them for the next start. Defaults fit
 * the designers' box ranges, so the windows open on a first start.
 */
using System.Configuration;

namespace Speed_Reader_Enhanced.Properties
{
    /// <summary>
    /// Every property reads and writes through the string indexer keyed by its own name, and that
    /// key must match the property exactly; a key with no matching property throws
    /// SettingsPropertyNotFoundException. All settings are user-scoped, so each can be written at
    /// run time.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared, synchronized instance serves every window, so a change made in the reader
        /// window is seen at once elsewhere; ProgressForm reads CleanPDFs from its background
        /// worker thread.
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
            // Writes the user-scoped values to the per-user configuration file; values changed
            // since the last save are kept only after this call.
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool AntiAliased
        {
            get { return (bool)this["AntiAliased"]; }
            set { this["AntiAliased"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("White")]
        public System.Drawing.Color BackColor
        {
            get { return (System.Drawing.Color)this["BackColor"]; }
            set { this["BackColor"] = value; }
        }

        /// <summary>
        /// Words stepped back by Backspace in the reader window; with 15 and the index at 40 it
        /// moves to 25, and at 10 it clamps to 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("15")]
        public int BackTrackAmount
        {
            get { return (int)this["BackTrackAmount"]; }
            set { this["BackTrackAmount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int BootCount
        {
            get { return (int)this["BootCount"]; }
            set { this["BootCount"] = value; }
        }

        /// <summary>
        /// Read on the worker thread while PDF pages load; true passes the joined page text through
        /// StringProcessing.ProcessString.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CleanPDFs
        {
            get { return (bool)this["CleanPDFs"]; }
            set { this["CleanPDFs"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool CombiningWords
        {
            get { return (bool)this["CombiningWords"]; }
            set { this["CombiningWords"] = value; }
        }

        /// <summary>
        /// Must stay within the settings panel's −255 to 255 box, because loading writes it
        /// straight into that box.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-20")]
        public int FadeIntensity
        {
            get { return (int)this["FadeIntensity"]; }
            set { this["FadeIntensity"] = value; }
        }

        /// <summary>
        /// A percent of the window width; the reader divides by 100, so 20 gives 0.2.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int FadeWidthPercent
        {
            get { return (int)this["FadeWidthPercent"]; }
            set { this["FadeWidthPercent"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FirstChars
        {
            get { return (string)this["FirstChars"]; }
            set { this["FirstChars"] = value; }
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
        /// Milliseconds per word; Right lowers it by 2 down to 16, Left raises it by 2, and with
        /// Retarding on, 200 becomes 300 after a comma and 500 after a period.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("200")]
        public int Interval
        {
            get { return (int)this["Interval"]; }
            set { this["Interval"] = value; }
        }

        /// <summary>
        /// Index of the next unread word, saved when the reader window closes; reopening starts 4
        /// words earlier, so 120 resumes at 116, and it restarts at 0 when at or past the last
        /// word.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LastBookPos
        {
            get { return (int)this["LastBookPos"]; }
            set { this["LastBookPos"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int LastFilterIndex
        {
            get { return (int)this["LastFilterIndex"]; }
            set { this["LastFilterIndex"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("7")]
        public int MinimumCharsToCombine
        {
            get { return (int)this["MinimumCharsToCombine"]; }
            set { this["MinimumCharsToCombine"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool Retarding
        {
            get { return (bool)this["Retarding"]; }
            set { this["Retarding"] = value; }
        }

        /// <summary>
        /// The name is also the stored key, so renaming it loses saved values; the value must fit
        /// the contrast box's 0 to 12.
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
