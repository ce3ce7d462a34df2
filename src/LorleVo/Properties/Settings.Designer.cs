using System.Collections.Specialized;
using System.Configuration;

namespace LorleVo.Properties
{
    /// <summary>
    /// The File Server's user settings, kept from run to run.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// One "COM;path;active" entry a row.
        /// </summary>
        [UserScopedSetting]
        public StringCollection SavedPaths
        {
            get { return (StringCollection)this["SavedPaths"]; }
            set { this["SavedPaths"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool ShowNotifications
        {
            get { return (bool)this["ShowNotifications"]; }
            set { this["ShowNotifications"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseLogFile
        {
            get { return (bool)this["UseLogFile"]; }
            set { this["UseLogFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LogFilePath
        {
            get { return (string)this["LogFilePath"]; }
            set { this["LogFilePath"] = value; }
        }

        /// <summary>
        /// The index in the encoding list; -1 until one is chosen.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public int Encoding
        {
            get { return (int)this["Encoding"]; }
            set { this["Encoding"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool OldFPRServerSettingImported
        {
            get { return (bool)this["OldFPRServerSettingImported"]; }
            set { this["OldFPRServerSettingImported"] = value; }
        }
    }
}
