/*
 * Builds the settings property for the lowest field value mapped to 0 in image data. It first sets
 * a fixed type, help text and default, then lets optional entries in loaded settings data override
 * the limits, slider step and visibility. A limit outside the built-in range is logged as a
 * warning and ignored.
 */
using System;
using Pelretor;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <summary>
        /// The constructor holds all the logic here; jsonData may be null, and then every setting
        /// keeps its built-in value.
        /// </summary>
        public partial class PelretorMappingInfAEx : PelretorSettingsProperty
        {
            public PelretorMappingInfAEx(dynamic jsonData) : base("MappingInfA")
            {
                Type = "real";
                HelpText = "Property the inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 0.0f;
                MinValue = -1000.0f;
                DefaultMinValue = -1000.0f;
                // A loaded MinValue can only narrow the range: -50 replaces -1000, while -2000
                // fails the check, is logged, and -1000 stays.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    if(minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "MappingInfA: Invalid MinValue " + minValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }                
                }
                MaxValue = 1000.0f;
                DefaultMaxValue = 1000.0f;
                // Mirrors the minimum check from the other side: a loaded MaxValue of 500 is kept,
                // while 1500 is logged and 1000 stays.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "MappingInfA: Invalid MaxValue " + maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                // Slider step and visibility take loaded values without any range check, and fall
                // back to 0.1 and true when the entry is absent or no data was loaded.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    Visible = System.Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
