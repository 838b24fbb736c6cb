/*
 * Defines the MappingSupG real-valued setting, the field value that maps to 1 in baked image data,
 * with a default of 1. Its constructor sets the help text and the built-in limits of -1000 to
 * 1000. Optional configuration data can then narrow those limits and set the slider tick step and
 * visibility.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        public partial class PelretorMappingSupGEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, in which case the limits, tick step and visibility all keep
            /// their built-in values.
            /// </summary>
            public PelretorMappingSupGEx(dynamic jsonData) : base("MappingSupG")
            {
                Type = "real";
                HelpText = "The Superior/maximum value of field values to map onto the image data range (0->1). The maximum value will be represented by 1 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 1;
                MinValue = -1000;
                DefaultMinValue = -1000;
                // A configured minimum is accepted only if it does not go below -1000; for
                // example, -500 narrows the range, while -2000 is logged and -1000 stays.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    if (minValue >= MinValue)
                        MinValue = minValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"MappingSupG: Invalid MinValue {minValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                }
                MaxValue = 1000;
                DefaultMaxValue = 1000;
                // Mirrors the minimum check: a configured maximum may only lower the 1000 ceiling,
                // so 500 is accepted while 1500 is logged and ignored.
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    if (maxValue <= MaxValue)
                        MaxValue = maxValue;
                    else
                        PelretorLogger.Instance.Log(Category.Warning, $"MappingSupG: Invalid MaxValue {maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                }
                // A missing tick step falls back to 0.1, and missing visibility falls back to
                // shown.
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                else
                    TicksFrequencyValue = 0.1f;
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                    Visible = Convert.ToBoolean(jsonData.Visible);
                else
                    Visible = true;
            }
        }
    }
}
