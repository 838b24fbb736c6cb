/*
 * Builds the visibility-weights-power setting as a real value that defaults to 1.0 within a range
 * of 0 to 10, then lets optional configuration data override its limits, slider step and
 * visibility. Each override is read only when jsonData is non-null and contains that key, so
 * missing data leaves the built-in values in place.
 */
using System;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorVisibilityWeightsPowerEx: PelretorSettingsProperty
        {
            /// <summary>
            /// Each bound is set to its built-in value before its override is read, because that
            /// value is the limit the configured one is checked against.
            /// </summary>
            public PelretorVisibilityWeightsPowerEx(dynamic jsonData): base("VisibilityWeightsPower")
            {
                Type = "real";
                HelpText = "Set how aggressively reducer should handle low visibility weights.";
                TypeOverride = "";
                DefaultValue = 1.0f;
                MinValue = 0f;
                DefaultMinValue = 0f;
                // A configured minimum is kept only when it is at least 0; for example -1 logs a
                // warning and MinValue stays 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float result = (float)jsonData.MinValue;
                    if (result >= MinValue)
                    {
                        MinValue = result;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, $"VisibilityWeightsPower: Invalid MinValue {result.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }
                MaxValue = 10.0f;
                DefaultMaxValue = 10f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float result = (float)jsonData.MaxValue;
                    // Maximums are bounded from above: 8 replaces 10, while 12 logs a warning and
                    // leaves 10.
                    if (result <= MaxValue)
                    {
                        MaxValue = result;
                    }
                    else
                    {
                        Pelretor.Unity.EditorPlugin.PelretorLogger.Instance.Log(Pelretor.Unity.EditorPlugin.Category.Warning, $"VisibilityWeightsPower: Invalid MaxValue {result.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}", null);
                    }
                }
                // The slider step and visibility take configured values without range checks and
                // otherwise fall back to 0.1 and true.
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
