/*
 * Defines one editor setting, the Z component of the impostor view direction, as a property nested
 * in the single-view impostor settings. The constructor fixes its type, help text and default of
 * 1. It then applies optional overrides from a dynamic data object: bounds, slider tick step and
 * visibility. Bounds may only narrow the built-in range of -1 to 1. A null object or any missing
 * field keeps the defaults.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using static Pelretor.Unity.EditorPlugin.Category;
namespace RenneDex
{
    public partial class PelretorImpostorFromSingleViewSettings : PelretorSettings
    {
        public partial class PelretorViewDirectionZEx : PelretorSettingsProperty
        {
            /// <summary>
            /// Each read below checks jsonData for null first, and member access on the dynamic
            /// object is bound at runtime.
            /// </summary>
            public PelretorViewDirectionZEx(dynamic jsonData) : base("ViewDirectionZ")
            {
                Type = "real";
                HelpText = "The Z component of the ViewDirection vector. The ViewDirection determines how the resulting impostor geometry will be oriented. The billboard will be perpendicular to this vector.";
                TypeOverride = "";
                DefaultValue = 1f;
                MinValue = -1f;
                DefaultMinValue = -1f;
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // MinValue still holds -1 here, so for example -2 is logged and ignored while
                    // -0.5 becomes the minimum.
                    if (minValue < MinValue)
                    {
                        PelretorLogger.Instance.Log(Warning, "ViewDirectionZ: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                    else
                    {
                        MinValue = minValue;
                    }
                }
                MaxValue = 1f;
                DefaultMaxValue = 1f;
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // Mirrors the minimum check against the built-in 1, so 1.5 is logged and
                    // ignored while 0.8 is kept.
                    if (maxValue > MaxValue)
                    {
                        PelretorLogger.Instance.Log(Warning, "ViewDirectionZ: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                    else
                    {
                        MaxValue = maxValue;
                    }
                }
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    // Without an override the slider steps in tenths.
                    TicksFrequencyValue = 0.1f;
                }
                // Visibility stays on unless the data sets it.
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
