/*
 * Builds the descriptor for a single real-valued setting, the Z part of an override centre, by
 * fixing its type, help text and zero default in code and then applying optional overrides from
 * parsed settings data. Each optional key is read separately. A missing key, or null data, leaves
 * that field at its fallback. Rejected limits are logged as warnings instead of thrown.
 */
using Pelretor.Unity.EditorPlugin;
using System;

namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorOverrideCenterZEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData is dynamic, so key lookups and the float casts below are resolved at run
            /// time.
            /// </summary>
            public PelretorOverrideCenterZEx(dynamic jsonData) : base("OverrideCenterZ")
            {
                Type = "real";
                HelpText = "The Z component of the OverrideCenter vector. If UseOverrideCenterAndRadius is enabled, the OverrideCenter value will determine the center for the impostor.";
                TypeOverride = "";
                DefaultValue = 0.0f;

                // The fallback is assigned before the lookup, so it remains when the key is absent
                // or its value is rejected.
                MinValue = float.MinValue;
                DefaultMinValue = float.MinValue;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MinValue") != null)
                    {
                        float minValue = (float)jsonData.MinValue;
                        // Every finite float passes this test, for example -5. Only NaN or
                        // negative infinity fail it, which logs the warning and keeps
                        // float.MinValue.
                        if (minValue >= float.MinValue)
                        {
                            MinValue = minValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning,
                                $"OverrideCenterZ: Invalid MinValue {minValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMinValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                MaxValue = float.MaxValue;
                DefaultMaxValue = float.MaxValue;
                if (jsonData != null)
                {
                    if (jsonData.GetValue("MaxValue") != null)
                    {
                        float maxValue = (float)jsonData.MaxValue;
                        // This mirrors the lower-limit check. NaN or positive infinity fall
                        // through to the warning, and float.MaxValue stays.
                        if (maxValue <= float.MaxValue)
                        {
                            MaxValue = maxValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning,
                                $"OverrideCenterZ: Invalid MaxValue {maxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}, using default value {DefaultMaxValue.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
                        }
                    }
                }
                
                // This is the slider step. It falls back to 0.1 both when the data is null and
                // when the key is missing.
                if (jsonData != null)
                {
                    if (jsonData.GetValue("TicksFrequencyValue") != null)
                    {
                        TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                    }
                    else
                    {
                        TicksFrequencyValue = 0.1f;
                    }
                }
                else
                {
                    TicksFrequencyValue = 0.1f;
                }
                if (jsonData != null)
                {
                    // A present key goes through Convert.ToBoolean. An absent key, like null data,
                    // leaves the setting shown.
                    Visible = jsonData.GetValue("Visible") != null ? Convert.ToBoolean(jsonData.Visible) : true;
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
