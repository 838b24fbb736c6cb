/*
 * Builds the editor setting for texture-coordinate padding from optional configuration data. The
 * constructor sets the type, help text and built-in bounds, lets the data narrow the minimum and
 * maximum, then reads the tick step and visibility. A bound changes only when the configured value
 * lies inside the built-in range; otherwise a warning is logged and the default stays. With null
 * data every field keeps its default.
 */
using System;
using System.Globalization;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorTexCoordPaddingEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is bound at run time, so each member is looked up only when its branch
            /// runs, after GetValue confirms the key exists.
            /// </summary>
            public PelretorTexCoordPaddingEx(dynamic jsonData) : base("TexCoordPadding")
            {
                Type = "real";
                HelpText = "Normally, the processor will generate an impostor with texcoords from 0.0 to 1.0, giving perfect UV coverage in the final texture. If your engine uses permanent tiling rendering mode, you may need to add a small padding to avoid sub-pixel wrapping artifact at the impostor edges, which this setting supplies. Ex: Setting this to 0.01 will generate texcoords in the range 0.01 to 0.99.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;
                // A configured minimum can only raise the floor: 0.02 becomes MinValue, while -0.1
                // is logged and MinValue stays 0.0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    var minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning,
                            $"TexCoordPadding: Invalid MinValue {minValue.ToString($"", CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString($"", CultureInfo.InvariantCulture)}");
                    }
                }
                MaxValue = 0.5f;
                DefaultMaxValue = 0.5f;
                // Mirrors the minimum check from the other side: 0.3 lowers the ceiling, while 0.6
                // exceeds 0.5 and is logged and ignored.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    var maxValue = (float)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning,
                            $"TexCoordPadding: Invalid MaxValue {maxValue.ToString($"", CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString($"", CultureInfo.InvariantCulture)}");
                    }
                }
                // The tick step is copied as read, falling back to 0.1.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null) {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                } else { 
                    TicksFrequencyValue = 0.1f;
                }
                // The setting is shown unless the data says otherwise.
                if (jsonData != null && jsonData.GetValue("Visible") != null) { 
                    Visible = Convert.ToBoolean(jsonData.Visible);
                } else { 
                    Visible = true;
                }
            }
        }
    }
}
