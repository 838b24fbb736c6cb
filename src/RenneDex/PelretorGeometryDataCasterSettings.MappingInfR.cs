/*
 * Builds the editor property "MappingInfR", a real-valued setting with default 0 that fixes which
 * field value becomes 0 in image data. The constructor sets fixed metadata, then applies optional
 * overrides from the dynamic settings data in order: minimum, maximum, tick step and visibility. A
 * min or max override is accepted only if it stays within the built-in range of -1000 to 1000;
 * otherwise a warning is logged and the built-in bound is kept. Null data or an absent key leaves
 * the defaults.
 */
using System;
using System.Globalization;
using Pelretor.Unity.EditorPlugin;

namespace RenneDex
{
    /// <summary>
    ///     Class PelretorGeometryDataCasterSettings.
    /// </summary>
    /// <seealso cref="RenneDex.PelretorSettings" />
    public partial class PelretorGeometryDataCasterSettings : PelretorSettings
    {
        /// <summary>
        ///     Class PelretorMappingInfREx.
        /// </summary>
        /// <seealso cref="RenneDex.PelretorSettingsProperty" />
        public partial class PelretorMappingInfREx : PelretorSettingsProperty
        {
            /// <summary>
            ///     Initializes a new instance of the <see cref="PelretorMappingInfREx" /> class.
            /// </summary>
            /// <param name="jsonData">The JSON data.</param>
            public PelretorMappingInfREx(dynamic jsonData) : base("MappingInfR")
            {
                Type = "real";
                HelpText =
                    "The inferior/minimum value of field values to map onto the image data range (0->1). The minimum value will be represented by 0 in the image. Note that the mapping is only used for real value fields, not id-based fields, which cannot be scaled accurately.";
                TypeOverride = "";
                DefaultValue = 0;
                MinValue = -1000;
                DefaultMinValue = -1000;

                {
                    // The null check comes first, so a missing settings object skips the lookup;
                    // the dynamic call is resolved at runtime.
                    if (jsonData != null && jsonData.GetValue("MinValue") != null)
                    {
                        var minValue = (float)jsonData.MinValue;
                        // An override may only raise the lower bound: -500 is taken, while -2000
                        // fails this test and -1000 stays.
                        if (minValue >= MinValue)
                        {
                            MinValue = minValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, "MappingInfR: Invalid MinValue " + minValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }

                // These two assignments come before the override block so that it compares against
                // 1000.
                MaxValue = 1000;
                DefaultMaxValue = 1000;

                {
                    if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                    {
                        var maxValue = (float)jsonData.MaxValue;
                        // This mirrors the minimum check: 500 is taken, while 2000 is rejected and
                        // 1000 stays.
                        if (maxValue <= MaxValue)
                        {
                            MaxValue = maxValue;
                        }
                        else
                        {
                            PelretorLogger.Instance.Log(Category.Warning, "MappingInfR: Invalid MaxValue " + maxValue.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }

                {
                    // The tick step is taken as given, with no range check; without it the slider
                    // steps by 0.1.
                    if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                    {
                        TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                    }
                    else
                    {
                        TicksFrequencyValue = 0.1f;
                    }
                }
  
                {
                    // The value goes through Convert.ToBoolean rather than a cast.
                    if (jsonData != null && jsonData.GetValue("Visible") != null)
                        Visible = Convert.ToBoolean(jsonData.Visible);
                    else
                        Visible = true; // default
                }

            }
        }
    }
}
