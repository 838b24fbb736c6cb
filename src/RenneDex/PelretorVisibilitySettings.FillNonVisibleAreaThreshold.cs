/*
 * Builds the real-valued FillNonVisibleAreaThreshold setting from fixed defaults, then overrides
 * them from an optional dynamic settings object. Min and max overrides are accepted only if they
 * keep the range within 0 to 100. Out-of-range limits are logged as warnings, and the defaults
 * stay. Tick step and visibility use the supplied values or fall back to 1 and true.
 */
using System;
using System.Globalization;
using Pelretor;
using Pelretor.Unity.EditorPlugin;
using UnityEditor;
using UnityEngine;

namespace RenneDex
{
    public partial class PelretorVisibilitySettings : PelretorSettings
    {
        public partial class PelretorFillNonVisibleAreaThresholdEx : PelretorSettingsProperty
        {
            /// <summary>
            /// jsonData may be null; every override checks it first, so null leaves all defaults in
            /// place. Member lookups on the dynamic object are resolved at runtime.
            /// </summary>
            public PelretorFillNonVisibleAreaThresholdEx(dynamic jsonData) : base("FillNonVisibleAreaThreshold")
            {
                Type = "real";
                HelpText = "If a group of non-visible triangles (connected to visible triangles) has an area below the FillNonVisibleAreaThreshold - it will receive the same visibility as the neighboring visible triangles. Set to zero to skip filling nonvisible regions.";
                TypeOverride = "";
                DefaultValue = 0f;
                MinValue = 0f;
                DefaultMinValue = 0f;

                // If min value set
                if (jsonData != null && jsonData.GetValue("MinValue") != null)
                {
                    float value = (float)jsonData.MinValue;
                    // The value is compared with the floor of 0 set just above: -5 is logged and
                    // ignored, while 10 becomes the new minimum.
                    if (value >= MinValue)
                    {
                        MinValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, 
                            "FillNonVisibleAreaThreshold: Invalid MinValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMinValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                MaxValue = 100f;
                DefaultMaxValue = 100f;

                // If max value set
                if (jsonData != null && jsonData.GetValue("MaxValue") != null)
                {
                    float value = (float)jsonData.MaxValue;
                    // Only a tighter ceiling is accepted: 50 replaces 100, while 150 is logged and
                    // MaxValue stays 100.
                    if (value <= MaxValue)
                    {
                        MaxValue = value;
                    }
                    else
                    {
                        PelretorLogger.Instance.Log(Category.Warning, 
                            "FillNonVisibleAreaThreshold: Invalid MaxValue " + value.ToString(CultureInfo.InvariantCulture) + ", using default value " + DefaultMaxValue.ToString(CultureInfo.InvariantCulture));
                    }
                }

                // If ticks frequency value set
                if (jsonData != null && jsonData.GetValue("TicksFrequencyValue") != null)
                {
                    // The supplied step is taken as it is, with no range check.
                    TicksFrequencyValue = (float)jsonData.TicksFrequencyValue;
                }
                else
                {
                    TicksFrequencyValue = 1f;
                }

                // If visible value
                if (jsonData != null && jsonData.GetValue("Visible") != null)
                {
                    // Convert.ToBoolean accepts a boolean or a string such as "true" or "false".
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
