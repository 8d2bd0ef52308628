/*
 * The program's own settings, kept per user between runs: whether this is the first start
 * (touchscreen calibration pending), the unit's serial number, whether the last shutdown was for
 * over-temperature, and the recipe last used. The serial number starts as "00000", which the
 * check at start-up rejects, so it has to be entered on the unit.
 */
using System.Configuration;

namespace Hydro_Control_VI.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool FirstBoot
        {
            get { return (bool)this["FirstBoot"]; }
            set { this["FirstBoot"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00000")]
        public string SerialNumber
        {
            get { return (string)this["SerialNumber"]; }
            set { this["SerialNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool OverTemp
        {
            get { return (bool)this["OverTemp"]; }
            set { this["OverTemp"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int LastRecipe
        {
            get { return (int)this["LastRecipe"]; }
            set { this["LastRecipe"] = value; }
        }
    }
}
