/*
 * Builds the ViewDirectionZ property by setting its fixed type, help text and default limits, then
 * adjusting them from optional JSON fields. JSON limits can only narrow the range of -1 to 1,
 * never widen it. A rejected limit logs a warning and keeps its default. The tick step and
 * visibility come from JSON when present, otherwise 0.1 and true.
 */
using System;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorFlipbookSettings : PelretorSettings
    {
        public partial class PelretorViewDirectionZEx : PelretorSettingsProperty
        {
            public PelretorViewDirectionZEx(dynamic jsonData) : base("ViewDirectionZ")
            {
                Type = "real";
                HelpText = "The Z component of the ViewDirection vector. The ViewDirection determines the direction of the first view. The rest of the views are uniformly distributed around the scene rotated around the up-vector. The resulting billboard will be oriented in the negative view direction.";
                TypeOverride = "";
                DefaultValue = (float)0.000000;
                MinValue = (float)-1.000000;
                DefaultMinValue = (float)-1.000000;
                // The GetValue check runs first, so the dynamic MinValue member is only read when
                // the key exists with a non-null value.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // The comparison is against the current MinValue of -1. For example, JSON -0.5
                    // passes and becomes the minimum, while -2 fails, logs a warning and leaves
                    // -1.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionZ: Invalid MinValue " + (minValue).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                MaxValue = (float)1.000000;
                DefaultMaxValue = (float)1.000000;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // The upper bound mirrors the minimum check. A JSON 0.8 is accepted, but 1.5
                    // is rejected with a warning and MaxValue stays 1.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "ViewDirectionZ: Invalid MaxValue " + (maxValue).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The step is copied as given, without any comparison to a bound.
                    float DefaultTicksFrequency = (float)jsonData.TicksFrequencyValue;

                    TicksFrequencyValue = DefaultTicksFrequency;

                }
                else
                {
                    TicksFrequencyValue = (float)0.100000;
                }
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a bool or strings such as "true" or "False", and
                    // throws FormatException for other text.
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
