/*
 * Builds the texture coordinate level setting from an optional configuration object, starting from
 * fixed defaults and replacing each one only when the configuration has that key. Minimum and
 * maximum are each checked against one fixed bound, and an out-of-range value is logged as a
 * warning and ignored, so the default stays. The slider step and visibility take configured values
 * unchecked, and a null configuration keeps every default.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace RenneDex
{
    public partial class PelretorMappingImageSettings : PelretorSettings
    {
        public partial class PelretorTexCoordLevelEx : PelretorSettingsProperty
        {
            public PelretorTexCoordLevelEx(dynamic jsonData) : base("TexCoordLevel")
            {
                Type = "rid";
                HelpText = "The texture coordinate level used for mapping image and texture generation. If the TexCoordName has been set, the TexCoordLevel is not used.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = -1;
                DefaultMinValue = -1;
                // A value is read only when the configuration object exists and has the key, so a
                // missing key leaves the minimum at -1.
                if (jsonData != null && (jsonData.GetValue("MinValue") != null))
                {
                    int configuredMinValue = (int)jsonData.MinValue;

                    // MinValue still holds -1 here, so -1 is the floor: a configured -3 logs a
                    // warning and keeps -1, while 2 is taken.
                    if (configuredMinValue >= MinValue)
                    {
                        MinValue = configuredMinValue;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "TexCoordLevel: Invalid MinValue " + configuredMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                // The upper bound is 255, the largest byte value.
                MaxValue = byte.MaxValue;
                DefaultMaxValue = byte.MaxValue;
                if (jsonData != null && (jsonData.GetValue("MaxValue") != null))
                {
                    int configuredMaxValue = (int)jsonData.MaxValue;

                    // A configured 300 fails this check, logs a warning and keeps 255, while 8 is
                    // taken.
                    if (configuredMaxValue <= byte.MaxValue)
                    {
                        MaxValue = configuredMaxValue;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, "TexCoordLevel: Invalid MaxValue " + configuredMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && (jsonData.GetValue("TicksFrequencyValue") != null))
                {
                    TicksFrequencyValue = (int)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1;
                }

                if (jsonData != null && (jsonData.GetValue("Visible") != null))
                {
                    // Convert.ToBoolean turns the configured value into a bool; without the key
                    // the setting stays visible.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
