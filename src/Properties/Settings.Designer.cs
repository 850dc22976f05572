using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace resource.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("200")]
        public int startSizeX
        {
            get
            {
                return (int)this["startSizeX"];
            }
            set
            {
                this["startSizeX"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("100")]
        public int startSizeY
        {
            get
            {
                return (int)this["startSizeY"];
            }
            set
            {
                this["startSizeY"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("-1")]
        public int formPosX
        {
            get
            {
                return (int)this["formPosX"];
            }
            set
            {
                this["formPosX"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("-1")]
        public int formPosY
        {
            get
            {
                return (int)this["formPosY"];
            }
            set
            {
                this["formPosY"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool top
        {
            get
            {
                return (bool)this["top"];
            }
            set
            {
                this["top"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool hddLed
        {
            get
            {
                return (bool)this["hddLed"];
            }
            set
            {
                this["hddLed"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("False")]
        public bool networkLed
        {
            get
            {
                return (bool)this["networkLed"];
            }
            set
            {
                this["networkLed"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool showHide
        {
            get
            {
                return (bool)this["showHide"];
            }
            set
            {
                this["showHide"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1")]
        public double Opacity
        {
            get
            {
                return (double)this["Opacity"];
            }
            set
            {
                this["Opacity"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("1048576")]
        public float maxRate
        {
            get
            {
                return (float)this["maxRate"];
            }
            set
            {
                this["maxRate"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool cpuOnOff
        {
            get
            {
                return (bool)this["cpuOnOff"];
            }
            set
            {
                this["cpuOnOff"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool memoryOnOff
        {
            get
            {
                return (bool)this["memoryOnOff"];
            }
            set
            {
                this["memoryOnOff"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool networkOnOff
        {
            get
            {
                return (bool)this["networkOnOff"];
            }
            set
            {
                this["networkOnOff"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("True")]
        public bool diskOnOff
        {
            get
            {
                return (bool)this["diskOnOff"];
            }
            set
            {
                this["diskOnOff"] = value;
            }
        }
    }
}
