/*
 * Builds the description of one real-valued editor setting: its help text, its default of 0.1, and
 * its slider range, tick step and visibility. The built-in bounds of 0 and 10000 can be overridden
 * from optional dynamic settings data, but only inward; an override outside a bound is rejected
 * with a logged warning. A missing tick step or visibility falls back to 1 or true.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
        public partial class PelretorSeparateFoliageAreaThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null, and each optional read tests it first, so passing null yields
            /// only built-in values; a key counts as present when GetValue returns non-null.
            /// </summary>
            public PelretorSeparateFoliageAreaThresholdEx(dynamic jsonData) : base("SeparateFoliageAreaThreshold")
            {
                Type = "real";
                HelpText =
                    "Is used to separate the trunk from the foliage in a vegetation scene by finding each group of connected triangles in the scene and"
                    + " if the surface area is below (SeparateFoliageAreaThreshold * AreaOfTheLargestGroupInTheScene) it is treated as foliage and processed into billboards. The trunk is optimized using reduction."
                    + " The range is 0->large value. 0 means nothing will be foliage, value larger than the maximum surface area means everything will be foliage.";
                TypeOverride = "";
                DefaultValue = 0.1f;

                // Assign any optional fields
                MinValue = 0.0f;
                DefaultMinValue = 0.0f;

                // MinValue is set before this check so the incoming value is compared against the
                // built-in floor of 0.
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float minValue = (float)jsonData.MinValue;
                    // Only values at or above 0 narrow the range: 5 becomes the new minimum, while
                    // -1 logs a warning and leaves 0.
                    if (minValue >= MinValue)
                    {
                        MinValue = minValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageAreaThreshold: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 10000.0f;
                DefaultMaxValue = 10000.0f;

                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float maxValue = (float)jsonData.MaxValue;
                    // Only values at or below 10000 are taken: 500 becomes the new maximum, while
                    // 20000 is logged and ignored.
                    if (maxValue <= MaxValue)
                    {
                        MaxValue = maxValue;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, "SeparateFoliageAreaThreshold: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1.0f;
                }

                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean lets the flag arrive as a bool or as text such as "true".
                    Visible = (bool)Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true;
                }
            }
        }
    }
}
