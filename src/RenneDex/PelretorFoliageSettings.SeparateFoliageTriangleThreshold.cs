/*
 * Builds the editor property for the trunk/foliage triangle threshold. The constructor first fills
 * in the fixed type, help text and a default of 10, then reads four optional keys from a dynamic
 * configuration object. Each key is probed with GetValue and read only when present, so a null
 * object or a missing key keeps the built-in value. The configured minimum and maximum can only
 * narrow the built-in bounds of 0 and 10000; a value outside them is logged as a warning and
 * ignored. The tick step and visibility are taken as given.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;
using UnityEngine;

// Foliage refers to the separation between trunk and leaves for trees.

namespace RenneDex
{
    public partial class PelretorFoliageSettings : PelretorSettings
    {
		// Find each group of connected triangles in the scene.
		// If the triangle count is below SeparateFoliageTriangleThreshold, treat it as foliage and process into billboards.
		// Trunk will be optimized using normal triangle reduction.
		// 10 so far appears to be a good default value.
		// 0 means nothing will be foliage, large value means everything will be foliage.
		public partial class PelretorSeparateFoliageTriangleThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null. Every lookup below checks for that first, so the property
            /// still ends up with a complete set of defaults.
            /// </summary>
            public PelretorSeparateFoliageTriangleThresholdEx(dynamic jsonData) :
                base("SeparateFoliageTriangleThreshold")
            {
                Type = "uint";
                HelpText = "Is used to separate the trunk from the foliage in a vegetation scene by finding each group of connected triangles in the scene and if the triangle count is below SeparateFoliageTriangleThreshold it is treated as foliage and processed into billboards. The trunk is optimized using reduction. The range is 0->large value. 0 means nothing will be foliage, value larger than the maximum triangle count means everything will be foliage.";
                TypeOverride = string.Empty;
                DefaultValue = 10;
                MinValue = 0;
                // MinValue is set before the configuration is read because it doubles as the lower
                // bound that the configured minimum is checked against.
                DefaultMinValue = 0;

                // Validate MinValue
                dynamic minValue;
                if (jsonData != null)
                {
                    minValue = jsonData.GetValue("MinValue");
                }
                else
                {
                    minValue = null;
                }

                // Presence is tested through GetValue, but the value is then read again through
                // the dynamic member of the same name.
                if (minValue != null)
                {
                    int convertedValue = (int)jsonData.MinValue;
                    // The floor can only be raised. A configured 5 passes the check against 0 and
                    // becomes the minimum. A configured -3 fails it, gets logged, and the minimum
                    // stays 0.
                    if (convertedValue >= MinValue)
                    {
                        MinValue = convertedValue;
                    }
                    else
                    {
                        //Fallback if invalid
                        PelretorLogger.Instance.Log(Category.Warning,
                            "SeparateFoliageTriangleThreshold: Invalid MinValue " +
                            convertedValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                // Set before validation for the same reason as MinValue: the built-in 10000 is the
                // ceiling the configured maximum must not exceed.
                MaxValue = 10000;
                DefaultMaxValue = 10000;

                // Validate MaxValue
                dynamic maxValue;
                if (jsonData != null)
                {
                    maxValue = jsonData.GetValue("MaxValue");
                }
                else
                {
                    maxValue = null;
                }

                if (maxValue != null)
                {
                    int convertedValue = (int)jsonData.MaxValue;
                    // A configured 500 lowers the maximum to 500. A configured 20000 exceeds
                    // 10000, so a warning is logged and 10000 stays. Minimum and maximum are each
                    // checked against their own built-in bound, not against each other.
                    if (convertedValue <= MaxValue)
                    {
                        MaxValue = convertedValue;
                    }
                    else
                    {
                        //Fallback if invalid
                        PelretorLogger.Instance.Log(Category.Warning,
                            "SeparateFoliageTriangleThreshold: Invalid MaxValue " +
                            convertedValue.ToString(CultureInfo.InvariantCulture) +
                            ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture), null);
                    }
                }

                dynamic tickFrequency;
                if (jsonData != null)
                {
                    tickFrequency = jsonData.GetValue("TicksFrequencyValue");
                }
                else
                {
                    tickFrequency = null;
                }

                // The tick step has no range check, so any integer found is used directly. It
                // falls back to 10 only when the key is absent or jsonData is null.
                if (tickFrequency != null)
                {
                    int convertedValue = (int)jsonData.TicksFrequencyValue;
                    TicksFrequencyValue = convertedValue;
                }
                else
                {
                    TicksFrequencyValue = 10;
                }

                dynamic visibilityValue;
                if (jsonData != null)
                {
                    visibilityValue = jsonData.GetValue("Visible");
                }
                else
                {
                    visibilityValue = null;
                }

                if (visibilityValue != null)
                {
                    // Unlike the integer keys above, which are cast with (int), this value goes
                    // through Convert.ToBoolean.
                    Visible = Convert.ToBoolean(jsonData.Visible);
                }
                else
                {
                    Visible = true; //Fallback if not defined
                }
            }
        }
        
    }
}
