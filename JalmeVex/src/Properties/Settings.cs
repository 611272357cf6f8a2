/*
 * User-scoped layout settings of the PDF export pages (line spacing, page margin, font level),
 * written by hand in the shape of a Visual Studio Settings.Designer.cs. The defaults are the
 * values the layout controls start from; Save() keeps them in the user's user.config.
 */
using System.Configuration;

namespace JalmeVex.Properties
{
    /// <summary>
    /// 用户设置
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance in a thread-safe wrapper, and every access goes
        /// through Default.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Returns that same shared instance each time, so a value set through Default is seen by
        /// every later reader before any save.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The default text "1.2" is converted to the decimal property type when no user value is
        /// stored yet.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1.2")]
        public decimal LogManagerLeading
        {
            // The indexer key must match the property name exactly, and the cast unboxes, so the
            // stored value must be a decimal.
            get { return (decimal)this["LogManagerLeading"]; }
            set { this["LogManagerLeading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.4")]
        public decimal LogManagerMargin
        {
            get { return (decimal)this["LogManagerMargin"]; }
            set { this["LogManagerMargin"] = value; }
        }

        /// <summary>
        /// Holds a PdfFontLevel as its int value: the default 0 is Large, 1 is Medium and 2 is
        /// Small.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int LogManagerFontLevel
        {
            get { return (int)this["LogManagerFontLevel"]; }
            set { this["LogManagerFontLevel"] = value; }
        }

        /// <summary>
        /// Repeats the LogManager group's three settings with the same defaults under other keys,
        /// so each page keeps its own layout.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1.2")]
        public decimal MonthOneExportLeading
        {
            get { return (decimal)this["MonthOneExportLeading"]; }
            set { this["MonthOneExportLeading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.4")]
        public decimal MonthOneExportMargin
        {
            get { return (decimal)this["MonthOneExportMargin"]; }
            set { this["MonthOneExportMargin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MonthOneExportFontLevel
        {
            get { return (int)this["MonthOneExportFontLevel"]; }
            set { this["MonthOneExportFontLevel"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.2")]
        public decimal MonthlyRecordManagerLeading
        {
            get { return (decimal)this["MonthlyRecordManagerLeading"]; }
            set { this["MonthlyRecordManagerLeading"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1.4")]
        public decimal MonthlyRecordManagerMargin
        {
            get { return (decimal)this["MonthlyRecordManagerMargin"]; }
            set { this["MonthlyRecordManagerMargin"] = value; }
        }

        /// <summary>
        /// As with the other font levels, an int outside 0 to 2 is stored as given.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MonthlyRecordManagerFontLevel
        {
            get { return (int)this["MonthlyRecordManagerFontLevel"]; }
            set { this["MonthlyRecordManagerFontLevel"] = value; }
        }
    }
}
